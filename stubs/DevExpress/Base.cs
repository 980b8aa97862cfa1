// Stand-in for DevExpress.Persistent.Base's cloner and tree node (not served by any registry here).
using System;
using System.ComponentModel;
using DevExpress.Xpo;
using DevExpress.Xpo.Helpers;

namespace DevExpress.Persistent.Base
{
    public class Cloner
    {
        /// <summary>A copy of the object, as the given class, in the object's own session.</summary>
        public object CloneTo(object source, Type targetType)
        {
            var xpSource = (XPBaseObject)source;
            return ClonerHelper.Clone(xpSource, xpSource.Session);
        }
    }
}

namespace DevExpress.Persistent.Base.General
{
    public interface ITreeNode
    {
        IBindingList Children { get; }
    }
}
