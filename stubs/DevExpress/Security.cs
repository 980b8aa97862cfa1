// Stand-in for XAF's security and model-difference classes (the host program's sign-in service):
// plain persistent objects, so the module's updater can find and create its default users and roles.
using System;
using System.Collections.Generic;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp.Security
{
    public static class SecurityOperations
    {
        public const string Read = "Read";
        public const string Write = "Write";
        public const string Create = "Create";
        public const string ReadWriteAccess = "Read;Write";
    }
    public enum SecurityPermissionState { Allow, Deny }
}

namespace DevExpress.Persistent.BaseImpl
{
    /// <summary>The old security system's user, referred to by the audit fields' user keys.</summary>
    public class User : XPLiteObject
    {
        public User(Session session) : base(session) { }
        [Key] public int Oid { get; set; }
        public string UserName { get; set; }
    }

    public class ModelDifferenceAspect : XPLiteObject
    {
        public ModelDifferenceAspect(Session session) : base(session) { }
        [Key] public Guid Oid { get; set; }
        public override void AfterConstruction() { Oid = Guid.NewGuid(); }
    }

    public class ModelDifference : XPLiteObject
    {
        public ModelDifference(Session session) : base(session) { }
        [Key] public Guid Oid { get; set; }
        public string UserId { get; set; }
        public List<ModelDifferenceAspect> Aspects { get; } = new List<ModelDifferenceAspect>();
        public override void AfterConstruction() { Oid = Guid.NewGuid(); }
    }
}

namespace DevExpress.Persistent.BaseImpl.PermissionPolicy
{
    using DevExpress.ExpressApp.Security;

    public class PermissionPolicyRole : XPLiteObject
    {
        public PermissionPolicyRole(Session session) : base(session) { }
        [Key] public Guid Oid { get; set; }
        public string Name { get; set; }
        bool isAdministrative;
        public bool IsAdministrative { get { return isAdministrative; } set { SetPropertyValue(nameof(IsAdministrative), ref isAdministrative, value); } }
        /// <summary>Permissions are the host's security system's; they are kept in memory only.</summary>
        public List<string> Permissions { get; } = new List<string>();
        public override void AfterConstruction() { Oid = Guid.NewGuid(); }
        public void AddObjectPermission<T>(string operations, string criteria, SecurityPermissionState state) { Permissions.Add(typeof(T).Name + ":" + operations + ":" + criteria + ":" + state); }
        public void AddNavigationPermission(string itemPath, SecurityPermissionState state) { Permissions.Add(itemPath + ":" + state); }
        public void AddMemberPermission<T>(string operations, string members, string criteria, SecurityPermissionState state) { Permissions.Add(typeof(T).Name + "." + members + ":" + operations + ":" + criteria + ":" + state); }
        public void AddTypePermissionsRecursively<T>(string operations, SecurityPermissionState state) { Permissions.Add(typeof(T).Name + ":" + operations + ":" + state); }
    }

    public class PermissionPolicyUser : XPLiteObject
    {
        public PermissionPolicyUser(Session session) : base(session) { }
        [Key] public Guid Oid { get; set; }
        public string UserName { get; set; }
        string storedPassword;
        public string StoredPassword { get { return storedPassword; } set { SetPropertyValue(nameof(StoredPassword), ref storedPassword, value); } }
        /// <summary>
        /// Roles is a plain list with no setter, so XPO does not save it; in XAF it is a persistent
        /// association with the user's roles.
        /// </summary>
        public List<PermissionPolicyRole> Roles { get; } = new List<PermissionPolicyRole>();
        public override void AfterConstruction() { Oid = Guid.NewGuid(); }
        /// <summary>
        /// In this stub SetPassword keeps the text exactly as given in StoredPassword; XAF's
        /// PermissionPolicyUser stores a hash of the password instead.
        /// </summary>
        public void SetPassword(string password) { StoredPassword = password; }
    }
}
