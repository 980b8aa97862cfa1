/*
 * Not-stored object whose only member is a message text; Size(-1) allows text of unlimited length.
 */
using DevExpress.Persistent.Base;
using DevExpress.Xpo;

namespace LogoUretim.Module.BusinessObjects.NonPersistentObjects
{
    [NonPersistent()]
    [ImageName("BO_Attention")]
    public class NPUserMessage
    {
        [Size(-1)]
        public string MessageText { get; set; }
    }
}
