/*
 * Adds a simple action to the View category that opens a new frmGiris window when executed. Show
 * opens the window modelessly, so execution returns at once and each click opens another instance.
 */
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.Persistent.Base;

namespace LogoUretim.Module.Controllers {
    public class ShowWindowControllerKiosk : ViewController {
        private System.ComponentModel.IContainer components;
        public ShowWindowControllerKiosk() {
            // Passing this as the first argument registers the action with the controller, so no
            // other wiring is needed.
            SimpleAction showWindowAction = new SimpleAction(this, "KIOSK Girişi", PredefinedCategory.View);
            showWindowAction.ImageName = "ModelEditor_Views";
            showWindowAction.Execute += showWindowAction_Execute;
        }


        void showWindowAction_Execute(object sender, SimpleActionExecuteEventArgs e) {
            frmGiris frm = new frmGiris();
            frm.Show();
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
