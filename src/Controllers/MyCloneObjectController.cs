/*
 * Narrows the CloneObject module's clone action so that, in any view other than a dashboard, it
 * offers exactly one target type: the type the view shows, with that class's image from the
 * application model. It also allows cloning an object that has unsaved edits.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.CloneObject;
using DevExpress.Persistent.Base;

namespace LogoUretim.Module.Controllers {
    public class MyCloneObjectController : ViewController {
        private System.ComponentModel.IContainer components;
        public MyCloneObjectController() {
            InitializeComponent();
        }
        protected override void OnActivated() {
            base.OnActivated();
            // Dashboard views are skipped because the code below reads View.ObjectTypeInfo.
            if(View is DashboardView) {
                return;
            }
            CloneObjectViewController controller = Frame.GetController<CloneObjectViewController>();
            // The lookup returns null when the clone controller is not present in this frame, and
            // then nothing is changed.
            if(controller != null) {
                controller.AllowCloneWhenModified = true;
                // Clearing removes the default list of target types, so the single item added
                // below becomes the only choice. That item's data is the Type the clone is created
                // as.
                controller.CloneObjectAction.Items.Clear();
                ChoiceActionItem item = new ChoiceActionItem(View.ObjectTypeInfo.Name, View.ObjectTypeInfo.Type);
                item.ImageName = Application.Model.BOModel.GetClass(View.ObjectTypeInfo.Type).ImageName;
                controller.CloneObjectAction.Items.Add(item);                
            }
        }
        protected override void OnViewControlsCreated() {
            base.OnViewControlsCreated();
        }
        protected override void OnDeactivated() {
            base.OnDeactivated();
        }
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
        }
    }
}
