using System.Drawing;

namespace SollaRo.Properties
{
    /// <summary>
    /// 按钮图片. The original pictures are not in the project, so each is a blank 16x16 placeholder.
    /// </summary>
    internal static class Resources
    {
        static Bitmap Blank() { return new Bitmap(16, 16); }

        internal static Bitmap AcceptProposal { get { return Blank(); } }
        internal static Bitmap AdpOutputOperationsAddToOutput { get { return Blank(); } }
        internal static Bitmap EditQuery { get { return Blank(); } }
        internal static Bitmap FillRight { get { return Blank(); } }
        internal static Bitmap ReviewDeleteAllMarkupInPresentation { get { return Blank(); } }
        internal static Bitmap SaveAndClose { get { return Blank(); } }
        internal static Bitmap SelectMenuExcel { get { return Blank(); } }
        internal static Bitmap Undo { get { return Blank(); } }
    }
}
