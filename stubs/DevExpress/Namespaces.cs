// The module's files name these DevExpress namespaces in using lines without taking anything
// from them; each holds one internal marker so that the names resolve.
namespace DevExpress.Persistent.Base.ReportsV2 { class NamespaceMarker { } }
namespace DevExpress.Utils.Extensions { class NamespaceMarker { } }
namespace DevExpress.Utils.Helpers { class NamespaceMarker { } }
namespace DevExpress.Utils.Design { class NamespaceMarker { } }
namespace DevExpress.ExpressApp.SystemModule { class NamespaceMarker { } }
namespace DevExpress.ExpressApp.Filtering { class NamespaceMarker { } }
namespace DevExpress.ExpressApp.Objects { class NamespaceMarker { } }
namespace DevExpress.XtraLayout { class NamespaceMarker { } }
namespace DevExpress.XtraLayout.Customization { class NamespaceMarker { } }
namespace DevExpress.XtraBars { class NamespaceMarker { } }
namespace DevExpress.XtraBars.Helpers { class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Printing { class NamespaceMarker { } }
namespace DevExpress.XtraTreeList { class NamespaceMarker { } }
namespace DevExpress.XtraReports { class NamespaceMarker { } }
