// Stand-in for the DevExpress XAF/XPO attributes the module's business objects carry.
// DevExpress is not served by any registry here; only the attributes the files use are written.
// XPO's mapping (stubs/DevExpress/Xpo.cs) reads Persistent, NonPersistent, Key, Size, Association and
// PersistentAlias; the others are kept for the host's model and do nothing here.
using System;

namespace DevExpress.ExpressApp.DC
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class XafDisplayNameAttribute : Attribute
    {
        public XafDisplayNameAttribute(string displayName) { DisplayName = displayName; }
        public string DisplayName { get; }
    }
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public class XafDefaultPropertyAttribute : Attribute
    {
        public XafDefaultPropertyAttribute(string name) { Name = name; }
        public string Name { get; }
    }
    public interface ITypeInfo
    {
        string Name { get; }
        Type Type { get; }
    }
}

namespace DevExpress.ExpressApp.Model
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class ModelDefaultAttribute : Attribute
    {
        public ModelDefaultAttribute(string propertyName, string propertyValue) { PropertyName = propertyName; PropertyValue = propertyValue; }
        public string PropertyName { get; }
        public string PropertyValue { get; }
    }
}

namespace DevExpress.ExpressApp.ConditionalAppearance
{
    // The namespace is named by the module's files; no rule of it is used.
    public class AppearanceAttribute : Attribute
    {
        public AppearanceAttribute(string id) { }
    }
}

namespace DevExpress.Persistent.Validation
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public class RuleRequiredFieldAttribute : Attribute
    {
        public RuleRequiredFieldAttribute() { }
        public RuleRequiredFieldAttribute(string id, string context) { }
    }
}

namespace DevExpress.Persistent.Base
{
    public abstract class FlagAttribute : Attribute
    {
        protected FlagAttribute(bool value) { Value = value; }
        public bool Value { get; }
    }
    public class NavigationItemAttribute : Attribute
    {
        public NavigationItemAttribute() { }
        public NavigationItemAttribute(string groupName) { GroupName = groupName; }
        public string GroupName { get; }
    }
    public class VisibleInReportsAttribute : FlagAttribute { public VisibleInReportsAttribute(bool value = true) : base(value) { } }
    public class VisibleInDashboardsAttribute : FlagAttribute { public VisibleInDashboardsAttribute(bool value = true) : base(value) { } }
    public class VisibleInListViewAttribute : FlagAttribute { public VisibleInListViewAttribute(bool value) : base(value) { } }
    public class VisibleInDetailViewAttribute : FlagAttribute { public VisibleInDetailViewAttribute(bool value) : base(value) { } }
    public class VisibleInLookupListViewAttribute : FlagAttribute { public VisibleInLookupListViewAttribute(bool value) : base(value) { } }
    public class ImmediatePostDataAttribute : FlagAttribute { public ImmediatePostDataAttribute(bool value = true) : base(value) { } }
    public class NonCloneableAttribute : Attribute { }
    public class ImageNameAttribute : Attribute
    {
        public ImageNameAttribute(string imageName) { ImageName = imageName; }
        public string ImageName { get; }
    }
    public class DataSourceCriteriaAttribute : Attribute
    {
        public DataSourceCriteriaAttribute(string criteria) { Criteria = criteria; }
        public string Criteria { get; }
    }
}

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field)]
    public class PersistentAttribute : Attribute
    {
        public PersistentAttribute() { }
        public PersistentAttribute(string mapTo) { MapTo = mapTo; }
        public string MapTo { get; }
    }
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field)]
    public class NonPersistentAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class KeyAttribute : Attribute
    {
        public KeyAttribute() { }
        public KeyAttribute(bool autoGenerate) { AutoGenerate = autoGenerate; }
        public bool AutoGenerate { get; }
    }
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class SizeAttribute : Attribute
    {
        public const int Unlimited = -1;
        public const int DefaultStringMappingFieldSize = 100;
        public SizeAttribute(int size) { Size = size; }
        public int Size { get; }
    }
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class PersistentAliasAttribute : Attribute
    {
        public PersistentAliasAttribute(string aliasExpression) { AliasExpression = aliasExpression; }
        public string AliasExpression { get; }
    }
    public class NullValueAttribute : Attribute { public NullValueAttribute(object value) { Value = value; } public object Value { get; } }
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class AssociationAttribute : Attribute
    {
        public AssociationAttribute(string name) { Name = name; }
        public string Name { get; }
    }
    public class AggregatedAttribute : Attribute { }
    public class IndexedAttribute : Attribute { public bool Unique { get; set; } }
    public class OptimisticLockingAttribute : Attribute { public OptimisticLockingAttribute(bool enabled) { Enabled = enabled; } public bool Enabled { get; } }
    public class MemberDesignTimeVisibilityAttribute : Attribute { public MemberDesignTimeVisibilityAttribute(bool visible) { Visible = visible; } public bool Visible { get; } }
}
