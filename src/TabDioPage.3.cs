using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace NodeMonitor
{
    public partial class TabDioPage : UserControl
    {
        /// <summary>
        /// Pairs a channel number with a position so both can be passed or stored as one value;
        /// being a struct, it is copied on assignment.
        /// </summary>
        public struct chAndPos
        {
            public int ch;
            public int pos;
        }

        #region cross thread access
        // ------------------ thread-safe access ------------------
        //  thread-safe delegate  -------------
        private delegate string ComboChTextDelegate(int ch);
        /// <summary>
        /// Each delegate matches a helper that may be called from a worker thread and marshalled to
        /// the UI thread, since WinForms controls may only be touched by their creating thread.
        /// </summary>
        private delegate int ComboChTextIndexOfDelegate(string s, int ch);
        private delegate string ComboChTextSubstringDelegate(int sIndex, int length, int ch);
        private delegate void ComboChItemAddDelegate(int i, string item);

        private delegate void ThisRefreshDelegate();
        private delegate void ZedGraphRefreshDelegate(ZedGraphControl zg);

        private delegate void TextBoxSetTextDelegate(TextBox o, string s);
        private delegate void TextBoxBackColorDelegate(TextBox o, Color c);
        private delegate void LabelSetTextDelegate(Label o, string s);
        private delegate void LabelSetBackColorDelegate(Label o, Color c);
        /// <summary>
        /// Getters return their result through Invoke.
        /// </summary>
        private delegate Color LabelGetBackColorDelegate(Label o);

        private delegate string ToolStripComboXWidthTextDelegate();
        private delegate string ToolStripComboYHeightTextDelegate();

        //----  end of thread-safe delegate --------------

        //----- end of cross-thread access declaration -----
        #endregion
    }

}
