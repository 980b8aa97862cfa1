/*
 * Gathers static helpers for an XAF application: reading an enum value's XafDisplayName,
 * committing or refreshing a chain of nested object spaces or XPO sessions from the innermost
 * level up to the root, building list or detail views for a type, validating a popup's current
 * object, and committing a view's object space. The view builders share one path. GetView creates
 * an object space when none is given; for a detail view it makes a new instance of the type and
 * passes it to GetDetailView, which opens the view in edit mode.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Helpers;
using DevExpress.Utils.Design;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Base.General;
using DevExpress.Persistent.Base.ReportsV2;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Printing;
using DevExpress.XtraTreeList;


namespace LogoUretim.Module.BusinessObjects {
    public static class XafHelper {
        
        //we need the XafApplication object, so we just set it to a global XafApplication object.
        public static XafApplication Application;

        /// <summary>
        /// Finds the public field whose name equals source.ToString(), which matches a single enum
        /// member. It returns the first XafDisplayNameAttribute's text, or the ToString text when
        /// the member has no such attribute. If ToString names no field, as with a combined flags
        /// value like "A, B", GetField returns null and the next line throws a
        /// NullReferenceException.
        /// </summary>
        public static string XafDisplayNameAttribute<T>(this T source)
        {
            var fieldInfo = source.GetType().GetField(source.ToString());
            var xafDisplayNameAttributes = (XafDisplayNameAttribute[])fieldInfo.GetCustomAttributes(typeof(XafDisplayNameAttribute), false);

            if (xafDisplayNameAttributes != null && xafDisplayNameAttributes.Length > 0)
                return xafDisplayNameAttributes[0].DisplayName;

            return source.ToString();
        }

        /// <summary>
        /// Commits this space first and then its parent. A nested space's commit only pushes its
        /// changes into the parent, so the walk has to continue upward until a non-nested space
        /// writes them to the database. A null argument ends the recursion.
        /// </summary>
        public static void CommitObjectSpaceHierarchy(IObjectSpace objectSpace) {
            if(objectSpace == null) return;
            objectSpace.CommitChanges();
            if(objectSpace is INestedObjectSpace) {
                CommitObjectSpaceHierarchy((objectSpace as INestedObjectSpace).ParentObjectSpace);
            }
        }

        /// <summary>
        /// Performs the same upward walk for XPO sessions. NestedUnitOfWork derives from
        /// UnitOfWork, so nested levels take the CommitChanges branch. Any other plain session
        /// commits its explicit transaction instead.
        /// </summary>
        public static void CommitSessionHierarchy(DevExpress.Xpo.Session session) {
            if(session == null) return;
            if(session is UnitOfWork)
                (session as UnitOfWork).CommitChanges();
            else
                session.CommitTransaction();

            if(session is DevExpress.Xpo.NestedUnitOfWork) {
                CommitSessionHierarchy((session as DevExpress.Xpo.NestedUnitOfWork).Parent);
            }
        }

        /// <summary>
        /// Refreshes the innermost space first and then each parent in turn, so every level of the
        /// chain reloads.
        /// </summary>
        public static void RefreshObjectSpaceHierarchy(IObjectSpace objectSpace) {
            if(objectSpace == null) return;
            objectSpace.Refresh();
            if(objectSpace is INestedObjectSpace) {
                RefreshObjectSpaceHierarchy((objectSpace as INestedObjectSpace).ParentObjectSpace);
            }
        }

        /// <summary>
        /// Passes a null object space so the overload below creates a new one.
        /// </summary>
        public static View GetView(XafApplication application, Type objectType, ViewType viewType) {
            return GetView(application, null, objectType, viewType);
        }

        public static View GetView(XafApplication application, IObjectSpace os, Type objectType, ViewType viewType) {
            if(os == null) {
                os = application.CreateObjectSpace();
            }
            if(viewType == ViewType.DetailView) {
                object o;
                // Persistent XPO classes are built with their session-taking constructor. The
                // session comes from casting os to XPObjectSpace, so an object space of another
                // kind makes the cast null and the Session access throws.
                if(objectType.IsSubclassOf(typeof(XPBaseObject))) {
                    o = Activator.CreateInstance(objectType,(os as XPObjectSpace).Session);
                }
                else {
                    o = Activator.CreateInstance(objectType);
                }
                return GetDetailView(application, os, o);
            }
            else if(viewType == ViewType.ListView) {
                // The true argument marks the list view as a root view.
                return application.CreateListView(os, objectType, true);
            }
            else {
                // Any other view type, such as a dashboard view, is rejected with a user-visible
                // error.
                throw new UserFriendlyException(String.Format("XafHelper.GetView() : {0} türü view desteklenmiyor.", viewType));
            }
        }

        /// <summary>
        /// Creates a detail view for an existing object, creating an object space when none is
        /// supplied, and switches the view to edit mode so it opens editable rather than read-only.
        /// </summary>
        public static View GetDetailView(XafApplication application, IObjectSpace os, Object _object) {
            if(os == null) {
                os = application.CreateObjectSpace();
            }
            DetailView dv = application.CreateDetailView(os, _object);
            (dv as DetailView).ViewEditMode = DevExpress.ExpressApp.Editors.ViewEditMode.Edit;
            return dv;
        }

        /// <summary>
        /// Runs the Save-context validation rules against the popup's object within the popup's own
        /// object space before returning it. A rule failure raises an exception, so callers only
        /// receive an object that passed validation.
        /// </summary>
        public static object GetPopupWindowCurrentObject(DevExpress.ExpressApp.Actions.PopupWindowShowActionExecuteEventArgs e) {
            //Kaydetme kurallarına göre validate et
            DevExpress.Persistent.Validation.Validator.RuleSet.Validate(e.PopupWindowView.ObjectSpace, e.PopupWindowViewCurrentObject, DevExpress.Persistent.Validation.ContextIdentifier.Save);
            return e.PopupWindowViewCurrentObject;
        }

        /// <summary>
        /// This overload sets commit to true.
        /// </summary>
        public static void ProcessViewSelectedObjects(View view, string methodToInvoke, params object[] methodParameters) {
            ProcessViewSelectedObjects(view, methodToInvoke, true, methodParameters);
        }

        public static void ProcessViewSelectedObjects(View view, string methodToInvoke, bool commit, params object[] methodParameters) {
            foreach(var os in view.SelectedObjects) {
            }
            // When commit is set, saves the view's object space and then refreshes the view so it
            // shows the stored state.
            if(commit) {
                view.ObjectSpace.CommitChanges();
                view.Refresh();
            }
        }
    }
}
