// Stand-in for DevExpress XAF (not served by any registry here): the object space over the XPO
// stand-in, module updaters, controllers and their actions as the module's files call them.
// XAF's views, model and security are the host program's and are plain here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Updating;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp
{
    public interface IObjectSpace
    {
        T CreateObject<T>();
        T FindObject<T>(CriteriaOperator criteria);
        IList<T> GetObjects<T>(CriteriaOperator criteria);
        void Delete(object obj);
        void CommitChanges();
        void Refresh();
    }
    public interface INestedObjectSpace : IObjectSpace { IObjectSpace ParentObjectSpace { get; } }

    public class UserFriendlyException : Exception { public UserFriendlyException(string message) : base(message) { } }

    public static class SecuritySystem
    {
        public static bool IsAuthenticated { get { return CurrentUser != null; } }
        public static Type UserType { get; set; }
        public static object CurrentUser { get; set; }
        public static object CurrentUserId { get; set; }
    }

    public class TypeInfo : ITypeInfo
    {
        public TypeInfo(Type type) { Type = type; }
        public string Name { get { return Type.Name; } }
        public Type Type { get; }
    }

    public enum ViewType { Any, DetailView, ListView, DashboardView }

    public class View
    {
        public View(IObjectSpace objectSpace, Type objectType) { ObjectSpace = objectSpace; ObjectTypeInfo = objectType == null ? null : new TypeInfo(objectType); }
        public IObjectSpace ObjectSpace { get; }
        public ITypeInfo ObjectTypeInfo { get; }
        public IList SelectedObjects { get; } = new List<object>();
        public void Refresh() { }
    }
    public class DetailView : View
    {
        public DetailView(IObjectSpace objectSpace, object currentObject) : base(objectSpace, currentObject.GetType()) { CurrentObject = currentObject; }
        public object CurrentObject { get; }
        public ViewEditMode ViewEditMode { get; set; }
    }
    public class ListView : View { public ListView(IObjectSpace objectSpace, Type objectType) : base(objectSpace, objectType) { } }
    public class DashboardView : View { public DashboardView() : base(null, null) { } }

    public abstract class Controller : IDisposable
    {
        public List<ActionBase> Actions { get; } = new List<ActionBase>();
        public XafApplication Application { get; set; }
        public Frame Frame { get; private set; }
        public void SetFrame(Frame frame) { Frame = frame; }
        public void Activate() { OnActivated(); OnViewControlsCreated(); }
        protected virtual void OnActivated() { }
        protected virtual void OnViewControlsCreated() { }
        protected virtual void OnDeactivated() { }
        protected virtual void Dispose(bool disposing) { }
        public void Dispose() { OnDeactivated(); Dispose(true); }
    }
    public class ViewController : Controller
    {
        public View View { get { return Frame?.View; } }
    }

    /// <summary>A window's view and the controllers working on it.</summary>
    public class Frame
    {
        public Frame(View view, params Controller[] controllers)
        {
            View = view;
            Controllers = controllers.ToList();
            foreach (var controller in Controllers) controller.SetFrame(this);
        }
        public View View { get; }
        public List<Controller> Controllers { get; }
        public T GetController<T>() where T : Controller { return Controllers.OfType<T>().FirstOrDefault(); }
    }

    public class XafApplication
    {
        public XafApplication(Func<IObjectSpace> createObjectSpace) { objectSpaceFactory = createObjectSpace; }
        readonly Func<IObjectSpace> objectSpaceFactory;
        public IModelApplication Model { get; } = new ModelApplication();
        public IObjectSpace CreateObjectSpace() { return objectSpaceFactory(); }
        public ListView CreateListView(IObjectSpace objectSpace, Type objectType, bool isRoot) { return new ListView(objectSpace, objectType); }
        public DetailView CreateDetailView(IObjectSpace objectSpace, object obj) { return new DetailView(objectSpace, obj); }
    }

    public abstract class ModuleBase
    {
        public virtual IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) { return Enumerable.Empty<ModuleUpdater>(); }
    }
}

namespace DevExpress.ExpressApp.Model
{
    public interface IModelClass { string ImageName { get; } }
    public interface IModelBOModel { IModelClass GetClass(Type type); }
    public interface IModelApplication { IModelBOModel BOModel { get; } }

    class ModelClass : IModelClass
    {
        public string ImageName { get; set; }
    }
    class ModelApplication : IModelApplication, IModelBOModel
    {
        public IModelBOModel BOModel { get { return this; } }
        public IModelClass GetClass(Type type)
        {
            var image = (DevExpress.Persistent.Base.ImageNameAttribute)Attribute.GetCustomAttribute(type, typeof(DevExpress.Persistent.Base.ImageNameAttribute));
            return new ModelClass { ImageName = image?.ImageName };
        }
    }
}

namespace DevExpress.ExpressApp.Editors
{
    public enum ViewEditMode { View, Edit }
}

namespace DevExpress.ExpressApp.Xpo
{
    /// <summary>An object space over one XPO unit of work.</summary>
    public class XPObjectSpace : IObjectSpace
    {
        public XPObjectSpace(UnitOfWork session) { Session = session; }
        public UnitOfWork Session { get; }
        public T CreateObject<T>() { return (T)Activator.CreateInstance(typeof(T), Session); }
        public T FindObject<T>(CriteriaOperator criteria) { return Session.FindObject<T>(criteria); }
        public IList<T> GetObjects<T>(CriteriaOperator criteria) { return Session.GetObjects(Session.GetClassInfo(typeof(T)), criteria).Cast<T>().ToList(); }
        public void Delete(object obj) { Session.Delete(obj); }
        public void CommitChanges() { Session.CommitChanges(); }
        public void Refresh() { Session.RollbackChanges(); }
    }
}

namespace DevExpress.ExpressApp.Updating
{
    public abstract class ModuleUpdater
    {
        protected ModuleUpdater(IObjectSpace objectSpace, Version currentDBVersion) { ObjectSpace = objectSpace; CurrentDBVersion = currentDBVersion; }
        protected IObjectSpace ObjectSpace { get; }
        protected Version CurrentDBVersion { get; }
        public virtual void UpdateDatabaseBeforeUpdateSchema() { }
        public virtual void UpdateDatabaseAfterUpdateSchema() { }
    }
}

namespace DevExpress.ExpressApp.Actions
{
    public enum PredefinedCategory { View, RecordEdit }

    public abstract class ActionBase
    {
        protected ActionBase(Controller owner, string id, object category)
        {
            Id = id;
            Caption = id;
            owner?.Actions.Add(this);
        }
        public string Id { get; }
        public string Caption { get; set; }
        public string ImageName { get; set; }
    }

    public class SimpleActionExecuteEventArgs : EventArgs { }
    public class SimpleAction : ActionBase
    {
        public SimpleAction(Controller owner, string id, PredefinedCategory category) : base(owner, id, category) { }
        public event EventHandler<SimpleActionExecuteEventArgs> Execute;
        public void DoExecute() { Execute?.Invoke(this, new SimpleActionExecuteEventArgs()); }
    }

    public class ChoiceActionItem
    {
        public ChoiceActionItem(string caption, object data) { Caption = caption; Data = data; }
        public string Caption { get; }
        public object Data { get; }
        public string ImageName { get; set; }
    }
    public class SingleChoiceActionExecuteEventArgs : EventArgs
    {
        public SingleChoiceActionExecuteEventArgs(ChoiceActionItem item) { SelectedChoiceActionItem = item; }
        public ChoiceActionItem SelectedChoiceActionItem { get; }
    }
    public class SingleChoiceAction : ActionBase
    {
        public SingleChoiceAction(Controller owner, string id, PredefinedCategory category) : base(owner, id, category) { }
        public List<ChoiceActionItem> Items { get; } = new List<ChoiceActionItem>();
        public event EventHandler<SingleChoiceActionExecuteEventArgs> Execute;
        public void DoExecute(ChoiceActionItem item) { Execute?.Invoke(this, new SingleChoiceActionExecuteEventArgs(item)); }
    }

    public class PopupWindowShowActionExecuteEventArgs : EventArgs
    {
        public View PopupWindowView { get; set; }
        public object PopupWindowViewCurrentObject { get; set; }
    }
}

namespace DevExpress.ExpressApp.CloneObject
{
    public class CloneObjectEventArgs : EventArgs
    {
        public CloneObjectEventArgs(object sourceObject, object targetObject) { SourceObject = sourceObject; TargetObject = targetObject; }
        public object SourceObject { get; }
        public object TargetObject { get; }
    }

    /// <summary>
    /// The host's Clone action: one item per class a view's object can be copied as. Executed, it
    /// copies the view's selected object as the item's class and saves the copy; the host has no
    /// detail view to edit it in first, so ObjectCreated is where it fills what the user would.
    /// </summary>
    public class CloneObjectViewController : ViewController
    {
        public CloneObjectViewController()
        {
            CloneObjectAction = new SingleChoiceAction(this, "CloneObject", PredefinedCategory.RecordEdit);
            CloneObjectAction.Execute += (s, e) =>
            {
                if (View.SelectedObjects.Count == 0) return;
                object source = View.SelectedObjects[0];
                object copy = new DevExpress.Persistent.Base.Cloner().CloneTo(source, (Type)e.SelectedChoiceActionItem.Data);
                ObjectCreated?.Invoke(this, new CloneObjectEventArgs(source, copy));
                View.ObjectSpace.CommitChanges();
            };
        }
        public bool AllowCloneWhenModified { get; set; }
        public SingleChoiceAction CloneObjectAction { get; }
        public event EventHandler<CloneObjectEventArgs> ObjectCreated;
    }
}

namespace DevExpress.Persistent.Validation
{
    using DevExpress.ExpressApp;

    public enum ContextIdentifier { Save, Delete }
    public class RuleSet
    {
        /// <summary>Throws when a [RuleRequiredField] member of the object is empty.</summary>
        public void Validate(IObjectSpace objectSpace, object target, ContextIdentifier context)
        {
            foreach (var property in target.GetType().GetProperties())
            {
                if (!property.IsDefined(typeof(RuleRequiredFieldAttribute), true)) continue;
                object value = property.GetValue(target);
                if (value == null || (value is string && ((string)value).Length == 0))
                    throw new UserFriendlyException(property.Name + " boş olamaz.");
            }
        }
    }
    public static class Validator { public static RuleSet RuleSet { get; } = new RuleSet(); }
}
