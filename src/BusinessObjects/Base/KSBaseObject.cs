/*
 * Base for persistent business objects that adds an integer key, an active flag and audit columns
 * recording who created and last changed a record and when. AfterConstruction gives each new
 * object a key taken from a fresh GUID and notes the start time. OnSaving later fills the creation
 * fields once, for new records, and the modification fields on every save outside a nested unit of
 * work. User ids are stored as plain integers and turned into User objects only when read.
 * SubObjects and the two ID properties give the IDs of the listed objects as a list, a
 * comma-joined string and an array.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base.General;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using System.Collections.Generic;
using System.ComponentModel;

namespace LogoUretim.Module.BusinessObjects.Base
{
    /// <summary>
    /// NonPersistent on the class gives it no table of its own, so derived classes such as Adresler
    /// carry its mapped members in theirs; OptimisticLocking(true) turns on XPO's lock-field check
    /// for updates.
    /// </summary>
    [NonPersistent()]
    [OptimisticLocking(true)]
    public class KSBaseObject : KSLiteBaseObject
    {
        public KSBaseObject(Session session) : base(session) { }

        int id;
        /// <summary>
        /// Mapped to column ID and hidden from every view; new objects get their value in
        /// AfterConstruction.
        /// </summary>
        [Key(true), Persistent("ID"), VisibleInDetailView(false), VisibleInListView(false), VisibleInLookupListView(false)]
        public int ID
        {
            get { return id; }
            set
            {
                SetPropertyValue("ID", ref id, value);
            }
        }


        bool active;
        /// <summary>
        /// No Persistent attribute, so the column takes the property name; AfterConstruction sets
        /// it to true for each new object.
        /// </summary>
        [XafDisplayName("Is Active"), VisibleInDetailView(false), VisibleInListView(false), VisibleInLookupListView(false)]
        public bool Active
        {
            get { return active; }
            set
            {
                SetPropertyValue("Active", ref active, value);
            }
        }


        /// <summary>
        /// Each audit value is mapped on its private field, and the property reaches it through
        /// PersistentAlias; the internal setters let only this assembly, mainly OnSaving, write
        /// them.
        /// </summary>
        [Persistent("CreatedOn")]
        DateTime createdOn;
        [PersistentAlias("createdOn"), VisibleInListView(false), VisibleInLookupListView(false), VisibleInDetailView(false), NonCloneable]
        public DateTime CreatedOn
        {
            get { return createdOn; }
            internal set
            {
                SetPropertyValue("CreatedOn", ref createdOn, value);
            }
        }


        [Persistent("CreatedBy")]
        Int32? createdBy;
        /// <summary>
        /// NullValue(0) ties the value 0 to a database NULL for this column.
        /// </summary>
        [PersistentAlias("createdBy"), MemberDesignTimeVisibility(false), NullValue(0), NonCloneable]
        public Int32? CreatedBy
        {
            get { return createdBy; }
            internal set
            {
                SetPropertyValue("CreatedBy", ref createdBy, value);
            }
        }

        /// <summary>
        /// Holds the User found for CreatedBy; it has no Persistent attribute and is filled on
        /// first read.
        /// </summary>
        [XafDisplayName("Created By")]
        User createdByUser;
        [VisibleInListView(false), VisibleInDetailView(false), VisibleInLookupListView(false), NonCloneable]
        public User CreatedByUser
        {
            get
            {
                // A lookup runs only for a positive id with nothing held yet; a null, 0 or
                // negative id returns whatever the field holds, and once loaded the same User is
                // returned even if CreatedBy changes later.
                if ((CreatedBy != null) && (((int)CreatedBy) > 0) && (createdByUser == null))
                {
                    createdByUser = Session.GetObjectByKey<User>(CreatedBy);
                }
                return createdByUser;
            }
            internal set
            {
                createdByUser = value;
            }
        }


        [Persistent("LastModifiedOn")]
        DateTime lastModifiedOn;
        [PersistentAlias("lastModifiedOn"), VisibleInListView(false), VisibleInLookupListView(false), VisibleInDetailView(false), NonCloneable]
        public DateTime LastModifiedOn
        {
            get { return lastModifiedOn; }
            internal set
            {
                SetPropertyValue("LastModifiedOn", ref lastModifiedOn, value);
            }
        }

        [Persistent("LastModifiedBy")]
        Int32? lastModifiedBy;
        [PersistentAlias("lastModifiedBy"), MemberDesignTimeVisibility(false), NullValue(0), NonCloneable]
        public Int32? LastModifiedBy
        {
            get { return lastModifiedBy; }
            internal set
            {
                SetPropertyValue("LastModifiedBy", ref lastModifiedBy, value);
            }
        }

        User lastModifiedByUser;
        [XafDisplayName("Last Modified By"), VisibleInListView(false), VisibleInDetailView(false), VisibleInLookupListView(false), NonCloneable]
        public User LastModifiedByUser
        {
            get
            {
                // Same lazy rule as CreatedByUser, keyed on LastModifiedBy.
                if (LastModifiedBy != null && (((int)LastModifiedBy) > 0) && (lastModifiedByUser == null))
                {
                    lastModifiedByUser = Session.GetObjectByKey<User>(LastModifiedBy);
                }
                return lastModifiedByUser;
            }
            internal set
            {
                lastModifiedByUser = value;
            }
        }

        DateTime createStartTime;
        /// <summary>
        /// Not stored, so objects loaded from the database hold the default DateTime; only new
        /// objects get a real value, from AfterConstruction.
        /// </summary>
        [NonPersistent, Browsable(false)]
        public DateTime CreateStartTime
        {
            get { return createStartTime; }
            set
            {
                SetPropertyValue("CreateStartTime", ref createStartTime, value);
            }
        }
        [Persistent("CreateTime")]
        double createTime;
        /// <summary>
        /// Seconds between construction and first save, written at most once by OnSaving.
        /// </summary>
        [XafDisplayName("Record Create Time"), VisibleInListView(false), VisibleInLookupListView(false), VisibleInDetailView(false), PersistentAlias("createTime")]
        public double CreateTime
        {
            get { return createTime; }
            internal set
            {
                SetPropertyValue("CreateTime", ref createTime, value);
            }
        }

        /// <summary>
        /// Public wrappers that let code outside the class raise the protected OnChanged
        /// notification; this overload passes null for both the old and the new value.
        /// </summary>
        public void DoOnChanged(string propertyName)
        {
            OnChanged(propertyName, null, null);
        }
        public void DoOnChanged(string propertyName, object oldValue, object newValue)
        {
            OnChanged(propertyName, oldValue, newValue);
        }

        List<KSBaseObject> subObjects;
        [Browsable(false)]
        public IList<KSBaseObject> SubObjects
        {
            get
            {
                // Built on first read and then reused; the list always begins with the object
                // itself.
                if (subObjects == null)
                {
                    subObjects = new List<KSBaseObject>();
                    subObjects.Add(this);

                    if (this is ITreeNode)
                    {
                        foreach (var child in (this as ITreeNode).Children)
                        {
                        }

                    }
                }

                return subObjects;
            }
        }

        [Browsable(false)]
        public string SubObjectsIDs
        {
            get
            {
                // Every ID gets a leading comma and the first one is then removed: IDs 5 and -9
                // give ",5,-9", then "5,-9"; the length check keeps an empty list as an empty
                // string.
                string ret = string.Empty;

                foreach (var item in SubObjects)
                {
                    ret += "," + item.ID.ToString();
                }

                if (ret.Length > 0) ret = ret.Remove(0, 1);

                return ret;
            }
        }

        [Browsable(false)]
        public int[] SubObjectsIDsArray
        {
            get
            {
                // Filled in SubObjects order, so index 0 holds this object's own ID.
                int[] ret = new int[SubObjects.Count];
                int i = 0;
                foreach (var item in SubObjects)
                {
                    ret[i] = item.ID;
                    i++;
                }

                return ret;
            }
        }
        public override void AfterConstruction()
        {
            // The first four bytes of a new GUID are read as an Int32, so the key can be any int,
            // negative values included; it is set before base.AfterConstruction runs.
            int n32 = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0);
            this.ID = n32;

            base.AfterConstruction();
            // Start moment for CreateTime, which OnSaving measures against at the first save.
            this.CreateStartTime = DateTime.Now;
            this.Active = true;
        }

        protected override void OnSaving()
        {
            base.OnSaving();
            Nullable<Int32> userID;
            userID = null;
            // A user id is taken only when someone is logged in; the "as Int32?" cast yields null
            // when the key is not an int, and the CreatedBy and LastModifiedBy stamps then stay
            // null.
            if (SecuritySystem.IsAuthenticated && SecuritySystem.UserType != null && SecuritySystem.CurrentUser != null)
            {
                userID = SecuritySystem.CurrentUserId as Int32?;
            }

            // Objects saved inside a NestedUnitOfWork get no stamps at that point; only a save in
            // a session of another kind writes them.
            if (!(Session is NestedUnitOfWork))
            {
                DateTime timeNow = DateTime.Now;
                // Only new records get the creation stamp; every save sets LastModifiedOn and
                // LastModifiedBy.
                if (IsNewRecord)
                {
                    this.CreatedOn = timeNow;
                    this.CreatedBy = userID;
                    // An existing CreateTime is kept. Example: built at 10:00:00 and first saved
                    // at 10:00:12.5, the value is 12.5.
                    if (this.CreateTime == 0)
                    {
                        this.CreateTime = timeNow.Subtract(this.CreateStartTime).TotalSeconds;
                    }
                }
                this.LastModifiedOn = timeNow;
                this.LastModifiedBy = userID;
            }
        }
    }
}
