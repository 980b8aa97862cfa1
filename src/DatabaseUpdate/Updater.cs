/*
 * Seeds reference data after XAF updates the schema: Sezon, Tipi, GirisCikisTipi, Vardiyalar,
 * Cesitler, Kaliteler, IsEmriTipleri, Depolar and Adresler records, plus a User and an Admin
 * account with their roles. Each record is looked up by its code and created only when missing, so
 * rerunning the update leaves existing rows alone. Changes are committed group by group, and later
 * groups refer to rows from earlier ones: Cesitler and Kaliteler look up Sezon by code, and
 * Adresler links to the Depolar row.
 */
using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using DevExpress.Xpo;
using DevExpress.Persistent.BaseImpl.PermissionPolicy;
using DevExpress.ExpressApp.Security;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using LogoUretim.Module.BusinessObjects;
using LogoUretim.Module.BusinessObjects.Definitions;
using LogoUretim.Module.BusinessObjects.Enums;

namespace LogoUretim.Module.DatabaseUpdate {
    public class Updater : ModuleUpdater {
        public Updater(IObjectSpace objectSpace, Version currentDBVersion) :
            base(objectSpace, currentDBVersion) {
        }
        public override void UpdateDatabaseAfterUpdateSchema() {
            base.UpdateDatabaseAfterUpdateSchema();

            // Sezon.CreateDefaultRecords is called once per literal code with the same count
            // argument. The Cesitler and Kaliteler steps further down search Sezon by these same
            // two codes.
            string sezonIstanceName = "KIRAZ";
            Sezon.CreateDefaultRecords(ObjectSpace, sezonIstanceName, 3);
            ObjectSpace.CommitChanges();

            sezonIstanceName = "INCIR";
            Sezon.CreateDefaultRecords(ObjectSpace, sezonIstanceName, 3);
            ObjectSpace.CommitChanges();

            string tipikName = "ADRESLEME";
            // The find-then-create check keeps this step repeatable: a second run finds the
            // existing TipKodu and adds nothing.
            if (ObjectSpace.FindObject<Tipi>(CriteriaOperator.Parse("TipKodu=?", tipikName)) == null) {
                Tipi tipi = ObjectSpace.CreateObject<Tipi>();
                tipi.TipKodu = tipikName;
            }

            tipikName = "IRSALIYE";
            if (ObjectSpace.FindObject<Tipi>(CriteriaOperator.Parse("TipKodu=?", tipikName)) == null) {
                Tipi tipi = ObjectSpace.CreateObject<Tipi>();
                tipi.TipKodu = tipikName;
            }
            // Each group is committed before the next one runs, so rows already seeded stay stored
            // even if a later step throws.
            ObjectSpace.CommitChanges();

            string girisCikisTipikodu = "G";
            if (ObjectSpace.FindObject<GirisCikisTipi>(CriteriaOperator.Parse("GirisCikisTipiKodu=?", girisCikisTipikodu)) == null) {
                GirisCikisTipi tipi = ObjectSpace.CreateObject<GirisCikisTipi>();
                tipi.GirisCikisTipiKodu = girisCikisTipikodu;
            }

            girisCikisTipikodu = "C";
            if (ObjectSpace.FindObject<GirisCikisTipi>(CriteriaOperator.Parse("GirisCikisTipiKodu=?", girisCikisTipikodu)) == null) {
                GirisCikisTipi tipi = ObjectSpace.CreateObject<GirisCikisTipi>();
                tipi.GirisCikisTipiKodu = girisCikisTipikodu;
            }
            ObjectSpace.CommitChanges();

            string vardiyaAdi = "A";
            // A new shift is created with Aktif set to Evet. An existing shift is not touched, so
            // its current Aktif value stays as it is.
            if (ObjectSpace.FindObject<Vardiyalar>(CriteriaOperator.Parse("VardiyaAdi=?", vardiyaAdi)) == null) {
                Vardiyalar pr = ObjectSpace.CreateObject<Vardiyalar>();
                pr.VardiyaAdi = vardiyaAdi;
                pr.Aktif = Aktif.Evet;
            }

            vardiyaAdi = "B";
            if (ObjectSpace.FindObject<Vardiyalar>(CriteriaOperator.Parse("VardiyaAdi=?", vardiyaAdi)) == null) {
                Vardiyalar pr = ObjectSpace.CreateObject<Vardiyalar>();
                pr.VardiyaAdi = vardiyaAdi;
                pr.Aktif = Aktif.Evet;
            }

            vardiyaAdi = "C";
            if (ObjectSpace.FindObject<Vardiyalar>(CriteriaOperator.Parse("VardiyaAdi=?", vardiyaAdi)) == null) {
                Vardiyalar pr = ObjectSpace.CreateObject<Vardiyalar>();
                pr.VardiyaAdi = vardiyaAdi;
                pr.Aktif = Aktif.Evet;
            }
            ObjectSpace.CommitChanges();

            string cesitKod = "Z0900";
            // The found object is kept in a variable, but it is only written to when newly
            // created, so an existing Cesitler keeps its current Sezon and Aktif values.
            Cesitler type = ObjectSpace.FindObject<Cesitler>(CriteriaOperator.Parse("CesitKodu=?", cesitKod));
            if (type == null) {
                type = ObjectSpace.CreateObject<Cesitler>();
                type.CesitKodu = cesitKod;
                // If no Sezon has this code, FindObject returns null and the record is saved with
                // no Sezon.
                type.Sezon = ObjectSpace.FindObject<Sezon>(CriteriaOperator.Parse("SezonKodu=?", "KIRAZ"));
                type.Aktif = Aktif.Evet;
            }

            cesitKod = "INCIR";
            type = ObjectSpace.FindObject<Cesitler>(CriteriaOperator.Parse("CesitKodu=?", cesitKod));
            if (type == null) {
                type = ObjectSpace.CreateObject<Cesitler>();
                type.CesitKodu = cesitKod;
                type.Sezon = ObjectSpace.FindObject<Sezon>(CriteriaOperator.Parse("SezonKodu=?", "INCIR"));
                type.Aktif = Aktif.Evet;
            }

            ObjectSpace.CommitChanges();

            string kaliteKod = "2.KALITE";
            Kaliteler kaliteler = ObjectSpace.FindObject<Kaliteler>(CriteriaOperator.Parse("KaliteKodu=?", kaliteKod));
            if (kaliteler == null) {
                kaliteler = ObjectSpace.CreateObject<Kaliteler>();
                kaliteler.KaliteKodu = kaliteKod;
                // The name is set to the same text as the code.
                kaliteler.KaliteAdi = kaliteKod;
                kaliteler.Sezon = ObjectSpace.FindObject<Sezon>(CriteriaOperator.Parse("SezonKodu=?", "KIRAZ"));
                kaliteler.Aktif = Aktif.Evet;
            }

            kaliteKod = "2.KALITE INCIR";
            kaliteler = ObjectSpace.FindObject<Kaliteler>(CriteriaOperator.Parse("KaliteKodu=?", kaliteKod));
            if (kaliteler == null) {
                kaliteler = ObjectSpace.CreateObject<Kaliteler>();
                kaliteler.KaliteKodu = kaliteKod;
                kaliteler.KaliteAdi = kaliteKod;
                kaliteler.Sezon = ObjectSpace.FindObject<Sezon>(CriteriaOperator.Parse("SezonKodu=?", "INCIR"));
                kaliteler.Aktif = Aktif.Evet;
            }

            ObjectSpace.CommitChanges();

            string isEmriTipi = "HAMMADDE";
            if (ObjectSpace.FindObject<IsEmriTipleri>(CriteriaOperator.Parse("IsEmriTipi=?", isEmriTipi)) == null) {
                IsEmriTipleri tipi = ObjectSpace.CreateObject<IsEmriTipleri>();
                tipi.IsEmriTipi = isEmriTipi;
            }

            isEmriTipi = "PLANLI";
            if (ObjectSpace.FindObject<IsEmriTipleri>(CriteriaOperator.Parse("IsEmriTipi=?", isEmriTipi)) == null) {
                IsEmriTipleri tipi = ObjectSpace.CreateObject<IsEmriTipleri>();
                tipi.IsEmriTipi = isEmriTipi;
            }

            isEmriTipi = "2.KALITE";
            if (ObjectSpace.FindObject<IsEmriTipleri>(CriteriaOperator.Parse("IsEmriTipi=?", isEmriTipi)) == null) {
                IsEmriTipleri tipi = ObjectSpace.CreateObject<IsEmriTipleri>();
                tipi.IsEmriTipi = isEmriTipi;
            }

            isEmriTipi = "2.KALITEMARKET";
            if (ObjectSpace.FindObject<IsEmriTipleri>(CriteriaOperator.Parse("IsEmriTipi=?", isEmriTipi)) == null) {
                IsEmriTipleri tipi = ObjectSpace.CreateObject<IsEmriTipleri>();
                tipi.IsEmriTipi = isEmriTipi;
            }
            ObjectSpace.CommitChanges();

            // The warehouse is kept in depo because the address below links to it. depo holds
            // either the row that was found or the one just created.
            string depokodu = "1";
            Depolar depo = ObjectSpace.FindObject<Depolar>(CriteriaOperator.Parse("DepoKodu=?", depokodu));
            if (depo == null) {
                depo = ObjectSpace.CreateObject<Depolar>();
                depo.DepoKodu = depokodu;
                depo.DepoAdi = "MERKEZ";
            }
            ObjectSpace.CommitChanges();

            string adreskodu = "100";
            Adresler adr = ObjectSpace.FindObject<Adresler>(CriteriaOperator.Parse("AdresKodu=?", adreskodu));
            if (adr == null) {
                adr = ObjectSpace.CreateObject<Adresler>();
                adr.AdresKodu = adreskodu;
                // depo was committed just above, so the address refers to a stored warehouse
                // whether it was found or created.
                adr.DepoKodu = depo;
            }
            ObjectSpace.CommitChanges();

            // User and Admin accounts are found by UserName, and each one is created only when
            // missing.
            PermissionPolicyUser user1 = ObjectSpace.FindObject<PermissionPolicyUser>(new BinaryOperator("UserName", "User"));
            if(user1 == null) {
                user1 = ObjectSpace.CreateObject<PermissionPolicyUser>();
                user1.UserName = "User";
                // Set a password if the standard authentication type is used
                user1.SetPassword("");
            }

            // If a role with the "Default" name doesn't exist in the database, create this role
            PermissionPolicyRole defaultRole = CreateDefaultRole();

            // Add the "Default" role to the user "User"
            user1.Roles.Add(defaultRole);

            PermissionPolicyUser userAdmin = ObjectSpace.FindObject<PermissionPolicyUser>(new BinaryOperator("UserName", "Admin"));
            if(userAdmin == null) {
                userAdmin = ObjectSpace.CreateObject<PermissionPolicyUser>();
                userAdmin.UserName = "Admin";
                // Set a password if the standard authentication type is used
                userAdmin.SetPassword("");
            }

            // If a role with the Administrators name doesn't exist, create this role
            PermissionPolicyRole adminRole = ObjectSpace.FindObject<PermissionPolicyRole>(new BinaryOperator("Name", "Administrators"));
            // The Administrators role is created if it is missing. IsAdministrative is then set on
            // every run, so an existing role with this name is always given full access again.
            if(adminRole == null) {
                adminRole = ObjectSpace.CreateObject<PermissionPolicyRole>();
                adminRole.Name = "Administrators";
            }
            adminRole.IsAdministrative = true;
            // Checking membership first keeps repeated runs from adding the role twice.
            if (!userAdmin.Roles.Contains(adminRole)) {
                userAdmin.Roles.Add(adminRole);
            }
            // Remove the stored model differences of the Admin user
            foreach (ModelDifference modelDifference in ObjectSpace.GetObjects<ModelDifference>(CriteriaOperator.Parse("UserId = ?", userAdmin.Oid.ToString())).ToList()) {
                // ToList copies the aspects so that deleting them does not change the collection
                // being enumerated. Each aspect is deleted before the ModelDifference that owns
                // it.
                foreach (ModelDifferenceAspect aspect in modelDifference.Aspects.ToList()) {
                    ObjectSpace.Delete(aspect);
                }
                ObjectSpace.Delete(modelDifference);
            }
            ObjectSpace.CommitChanges(); //This line persists created object(s).
        }
        /// <summary>
        /// Nothing runs before the schema update except the base call.
        /// </summary>
        public override void UpdateDatabaseBeforeUpdateSchema() {
            base.UpdateDatabaseBeforeUpdateSchema();
        }
        /// <summary>
        /// Returns the existing Default role unchanged, or creates it with its permissions.
        /// Permissions are set only at creation, so later updates keep any edits made to an
        /// existing role's rules.
        /// </summary>
        private PermissionPolicyRole CreateDefaultRole() {
            PermissionPolicyRole defaultRole = ObjectSpace.FindObject<PermissionPolicyRole>(new BinaryOperator("Name", "Default"));
            if(defaultRole == null) {
                defaultRole = ObjectSpace.CreateObject<PermissionPolicyRole>();
                defaultRole.Name = "Default";

                // CurrentUserId() in the criterion matches the signed-in user's Oid, so each user
                // can read only their own user record.
                defaultRole.AddObjectPermission<PermissionPolicyUser>(SecurityOperations.Read, "[Oid] = CurrentUserId()", SecurityPermissionState.Allow);
                // Allows the navigation item that leads to the user's own details.
                defaultRole.AddNavigationPermission(@"Application/NavigationItems/Items/Default/Items/MyDetails", SecurityPermissionState.Allow);
                // Lets users write these two password-related members, again only on their own
                // record.
                defaultRole.AddMemberPermission<PermissionPolicyUser>(SecurityOperations.Write, "ChangePasswordOnFirstLogon", "[Oid] = CurrentUserId()", SecurityPermissionState.Allow);
                defaultRole.AddMemberPermission<PermissionPolicyUser>(SecurityOperations.Write, "StoredPassword", "[Oid] = CurrentUserId()", SecurityPermissionState.Allow);
                // Denies reading role objects.
                defaultRole.AddTypePermissionsRecursively<PermissionPolicyRole>(SecurityOperations.Read, SecurityPermissionState.Deny);
                // Read, write and create access to model differences and their aspects lets each
                // user's view and layout customizations be stored.
                defaultRole.AddTypePermissionsRecursively<ModelDifference>(SecurityOperations.ReadWriteAccess, SecurityPermissionState.Allow);
                defaultRole.AddTypePermissionsRecursively<ModelDifferenceAspect>(SecurityOperations.ReadWriteAccess, SecurityPermissionState.Allow);
                defaultRole.AddTypePermissionsRecursively<ModelDifference>(SecurityOperations.Create, SecurityPermissionState.Allow);
                defaultRole.AddTypePermissionsRecursively<ModelDifferenceAspect>(SecurityOperations.Create, SecurityPermissionState.Allow);
            }
            return defaultRole;
        }
    }
}
