/*
 * Looks up the erp_rota2 bitmap through a resource manager keyed on this type, on every read of
 * the property.
 */
using System.Drawing;
using System.Resources;

namespace SOLRETOR.ERP.UI.WinForm.Properties
{
    internal class Resources
    {
        static readonly ResourceManager _resourceManager = new ResourceManager(typeof(Resources));

        internal static Bitmap erp_rota2
        {
            get { return (Bitmap)_resourceManager.GetObject("erp_rota2"); }
        }
    }
}
