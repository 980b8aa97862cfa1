/*
 * Abstract root over XPLiteObject for the business objects, adding a new-record check, two clone
 * methods, generic lookups and a schema reader. The lookups are static and take the Session to
 * search, so they work for any XPBaseObject type. ToDataTable reads a mapped class's table layout
 * from the SQL database and returns an empty DataTable with matching columns.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base.General;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Helpers;
using System.Reflection;
using System.Data;

namespace LogoUretim.Module.BusinessObjects.Base
{
    [NonPersistent()]
    public abstract class KSLiteBaseObject : XPLiteObject
    {
        [NonPersistent(), MemberDesignTimeVisibility(false)]
        internal bool IsManuelRecord = false;
        public KSLiteBaseObject(Session session) : base(session) { }
        [VisibleInListView(false), VisibleInLookupListView(false), VisibleInDetailView(false)]
        public bool IsNewRecord
        {
            // True while the session still treats the object as unsaved; KSBaseObject.OnSaving
            // uses this to decide whether to write the creation stamp.
            get { return Session.IsNewObject(this); }
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        protected override void OnSaved()
        {
            base.OnSaved();
        }
        public IXPSimpleObject Clone()
        {
            // Copies into a new object of this instance's own runtime type through Cloner; the
            // overload below copies into the given session through ClonerHelper.
            return new Cloner().CloneTo(this, this.GetType()) as IXPSimpleObject;
        }
        public IXPSimpleObject Clone(Session destinationSession)
        {
            return ClonerHelper.Clone(this, destinationSession) as IXPSimpleObject;
        }

        public static T Get<T>(Session session, String propertyName, object propertyValue) where T : XPBaseObject
        {
            return Get<T>(session, propertyName, propertyValue, false);
        }
        public static T Get<T>(Session session, String propertyName, object propertyValue, Boolean createIfNotExist) where T : XPBaseObject
        {
            // The value is passed as a parameter to "propertyName == ?" rather than joined into
            // the criteria text; with no match and createIfNotExist set, a new T gets the value
            // but is not saved here.
            T tr = Get<T>(session, CriteriaOperator.Parse(propertyName + " == ?", propertyValue));
            if (tr == null && createIfNotExist)
            {
                // T needs a public constructor that takes a Session, or CreateInstance throws.
                tr = (T)Activator.CreateInstance(typeof(T), session);
                tr.SetMemberValue(propertyName, propertyValue);
            }
            return tr;
        }
        public static T Get<T>(Session session, CriteriaOperator criteria)
        {
            return session.FindObject<T>(criteria);
        }

        /// <summary>
        /// Returns columns only, never rows. The session's data layer must be a BaseDataLayer whose
        /// provider is a ConnectionProviderSql, or the cast or the null provider makes the call
        /// throw.
        /// </summary>
        public static DataTable ToDataTable(Session session, Type classType)
        {
            XPClassInfo pClassInfo = session.GetClassInfo(classType);

            int i;
            DataTable dt;
            DataColumn dc;


            DBTable dBTable = new DBTable(pClassInfo.TableName);
            (((BaseDataLayer)session.DataLayer).ConnectionProvider as ConnectionProviderSql).GetTableSchema(dBTable, false, false);
            i = 0;
            dt = new DataTable();
            dt.TableName = pClassInfo.TableName;
            //Process each column.
            foreach (var item in dBTable.Columns)
            {
                //Create a datacolumn and set its properties.

                dc = new DataColumn(item.Name, DBColumn.GetType(item.ColumnType));
                // Every column allows DBNull, whatever the database column allows.
                dc.AllowDBNull = true;

                //Add the datacolumn to the datatable.
                dt.Columns.Add(dc);

                //Increment the counter.
                i = i + 1;
            }

            return dt;

        }
    }
}
