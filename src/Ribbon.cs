/*
 * Supplies the add-in's ribbon XML and its callbacks. GetCustomUI looks for an embedded UI XML
 * resource matching the current UI culture, trying the most specific culture name first and
 * dropping one part at a time. If none matches, it falls back to the default UI.xml.
 */
using System;
using System.Linq;
using Office = Microsoft.Office.Core;
using OutlookToZip.Properties;

namespace OutlookToZip
{
	/// <summary>
	/// Office looks up the callback methods named in the ribbon XML through COM, so the class must
	/// be COM-visible.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	public class Ribbon : Office.IRibbonExtensibility
	{

		#region Ribbon callbacks

		public void Ribbon_Load(Office.IRibbonUI ribbonUI)
		{
		}

		public void btnAbout_Click(Office.IRibbonControl control)
		{
            AboutProvider.ShowDialog();
        }
		#endregion

		#region Helpers

        /// <summary>
        /// load ribbon UI xml.
        /// </summary>
        public string GetCustomUI(string ribbonID)
        {
            // (ex) ja-JP
            var cultureNames = System.Threading.Thread.CurrentThread.CurrentUICulture.Name.Split('-');

            // For "ja-JP" this tries UI_ja-JP.xml, then UI_ja.xml, then UI.xml. The invariant
            // culture's empty name splits into one empty part, so it tries UI_.xml first.
            for (int i = cultureNames.Length; i > 0; i--)
            {
                // OutlookToZip.UI_{0}.xml
                var cultureName = string.Join("-", cultureNames, 0, i);
                var text = GetResourceText(string.Format("OutlookToZip.UI_{0}.xml", cultureName));
                if (text != null)
                {
                    return text;
                }
            }

            // default UI XML
            return GetResourceText("OutlookToZip.UI.xml");
        }

        /// <summary>
        /// Read embedded resources.
        /// </summary>
        private static string GetResourceText(string resourceName)
        {
            var asm = System.Reflection.Assembly.GetExecutingAssembly();
            var resourceNames = asm.GetManifestResourceNames();
            for (int i = 0; i < resourceNames.Length; ++i)
            {
                // The match ignores case, and the first matching resource wins.
                if (string.Compare(resourceName, resourceNames[i], StringComparison.OrdinalIgnoreCase) == 0)
                {
                    using (System.IO.StreamReader resourceReader = new System.IO.StreamReader(asm.GetManifestResourceStream(resourceNames[i])))
                    {
                        if (resourceReader != null)
                        {
                            return resourceReader.ReadToEnd();
                        }
                    }
                }
            }
            // Null tells GetCustomUI to try the next name. If UI.xml is missing too, GetCustomUI
            // returns null.
            return null;
        }

        #endregion
    }

}
