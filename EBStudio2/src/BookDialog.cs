/*
 * Edits a caller's BookInfo in place. On load the form fills its controls from that object, and
 * the OK button writes them back into the same object only after every check passes, then closes
 * with DialogResult.OK. Cancel closes with DialogResult.Cancel and writes nothing, so the object
 * keeps its old values. Five browse buttons share one pattern: each opens a file picker that
 * starts in the base path when one is given, otherwise in the folder of the path already in its
 * text box. The book type combo box and the stored numeric type are kept in step by two
 * mirror-image switches.
 */
using System;
using System.Windows.Forms;

namespace EBStudio2
{
    public partial class BookDialog : Form
    {
        /// <summary>
        /// The caller's object, held by reference and changed directly by OKButton_Click, so after
        /// OK the caller already holds the edited values.
        /// </summary>
        private BookInfo bookInfo;
        /// <summary>
        /// Read with Length on every browse click, so callers pass an empty string rather than null
        /// when there is no preferred folder.
        /// </summary>
        private string m_basePath;

        /// <summary>
        /// Both fields are set before InitializeComponent because the Load handler wired up there
        /// reads bookInfo to fill the controls.
        /// </summary>
        public BookDialog(BookInfo pBookInfo, string basePath)
        {
            bookInfo = pBookInfo;
            m_basePath = basePath;

            InitializeComponent();
        }
        private void BookDialog_Load(object sender, EventArgs e)
        {
            // Item order is significant: each item's index is what the switch below and the one in
            // OKButton_Click translate to and from the stored type, so adding or reordering items
            // means changing both switches.
            bookTypeID.Items.Add(Properties.Resources.book_KOKUGO);
            bookTypeID.Items.Add(Properties.Resources.book_KANWA);
            bookTypeID.Items.Add(Properties.Resources.book_EIWA);
            bookTypeID.Items.Add(Properties.Resources.book_WAEI);
            bookTypeID.Items.Add(Properties.Resources.book_YOGO);
            bookTypeID.Items.Add(Properties.Resources.book_HYAKKA);
            bookTypeID.Items.Add(Properties.Resources.book_IPPAN);
            bookTypeID.Items.Add(Properties.Resources.book_RUIGO);

            bookTitleTextBox.Text = bookInfo.bookTitle;
            dirNameTextBox.Text = bookInfo.dirName;
            g8x16TextBox.Text = bookInfo.g8x16;
            g16x16TextBox.Text = bookInfo.g16x16;
            g12x24TextBox.Text = bookInfo.g12x24;
            g24x24TextBox.Text = bookInfo.g24x24;
            g16x30TextBox.Text = bookInfo.g16x30;
            g32x30TextBox.Text = bookInfo.g32x30;
            g24x48TextBox.Text = bookInfo.g24x48;
            g48x48TextBox.Text = bookInfo.g48x48;
            gaijiMapTextBox.Text = bookInfo.gaijiMap;
            gaijiFontTextBox.Text = bookInfo.gaijiFont;
            copyrightTextBox.Text = bookInfo.copyright;
            complexTextBox.Text = bookInfo.complexDef;
            indexTextBox.Text = bookInfo.indexFile;

            separateMMData.Checked = bookInfo.separateMMData;

            // Shown as uppercase hex with no prefix, e.g. 0xA121 appears as "A121", which is the
            // form OKButton_Click parses back.
            hanStart.Text = bookInfo.hanStart.ToString("X");
            zenStart.Text = bookInfo.zenStart.ToString("X");

            // Stored types 0x00 to 0x70, in steps of 0x10, select indexes 0 to 7, e.g. 0x30
            // selects index 3. Any other value, such as 0x35, selects index 6, so pressing OK
            // afterwards saves it as 0x60.
            switch (bookInfo.bookTypeID)
            {
                case 0x00:
                    bookTypeID.SelectedIndex = 0;
                    break;
                case 0x10:
                    bookTypeID.SelectedIndex = 1;
                    break;
                case 0x20:
                    bookTypeID.SelectedIndex = 2;
                    break;
                case 0x30:
                    bookTypeID.SelectedIndex = 3;
                    break;
                case 0x40:
                    bookTypeID.SelectedIndex = 4;
                    break;
                case 0x50:
                    bookTypeID.SelectedIndex = 5;
                    break;
                case 0x60:
                    bookTypeID.SelectedIndex = 6;
                    break;
                case 0x70:
                    bookTypeID.SelectedIndex = 7;
                    break;
                default:
                    bookTypeID.SelectedIndex = 6;
                    break;
            }
        }
        private void gaijiMapButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.FileName = "Gaiji Map file";
            dlg.Filter = "XML file(*.xml)|*.xml|All Files(*.*)|*.*";
            // The base path takes priority over the box. Only when the base path is empty does the
            // picker open in the folder of the current entry, e.g. "C:\data\map.xml" opens in
            // "C:\data". With both empty, InitialDirectory is left unset.
            if (m_basePath.Length > 0)
                dlg.InitialDirectory = m_basePath;
            else if (gaijiMapTextBox.Text.Length > 0)
                dlg.InitialDirectory =
                    System.IO.Path.GetDirectoryName(gaijiMapTextBox.Text);
            DialogResult result = dlg.ShowDialog();

            // Cancelling the picker leaves the box, and any path already typed there, unchanged.
            if (result == DialogResult.OK)
                gaijiMapTextBox.Text = dlg.FileName;
        }

        /// <summary>
        /// Same pattern as gaijiMapButton_Click, applied to the gaiji font box.
        /// </summary>
        private void gaijiFontButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.FileName = "Gaiji Font file";
            dlg.Filter = "XML file(*.xml)|*.xml|All Files(*.*)|*.*";
            if (m_basePath.Length > 0)
                dlg.InitialDirectory = m_basePath;
            else if (gaijiFontTextBox.Text.Length > 0)
                dlg.InitialDirectory =
                    System.IO.Path.GetDirectoryName(gaijiFontTextBox.Text);
            DialogResult result = dlg.ShowDialog();

            if (result == DialogResult.OK)
                gaijiFontTextBox.Text = dlg.FileName;
        }

        private void copyrightButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.FileName = "Copyright source file";
            // The pattern *.htm* matches both .htm and .html files.
            dlg.Filter = "HTML file(*.html)|*.htm*|All Files(*.*)|*.*";
            if (m_basePath.Length > 0)
                dlg.InitialDirectory = m_basePath;
            else if (copyrightTextBox.Text.Length > 0)
                dlg.InitialDirectory =
                    System.IO.Path.GetDirectoryName(copyrightTextBox.Text);
            DialogResult result = dlg.ShowDialog();

            if (result == DialogResult.OK)
                copyrightTextBox.Text = dlg.FileName;
        }

        /// <summary>
        /// Same pattern as gaijiMapButton_Click, applied to the complex definition box.
        /// </summary>
        private void complexButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.FileName = "Complex file";
            dlg.Filter = "XML file(*.xml)|*.xml|All Files(*.*)|*.*";
            if (m_basePath.Length > 0)
                dlg.InitialDirectory = m_basePath;
            else if (complexTextBox.Text.Length > 0)
                dlg.InitialDirectory =
                    System.IO.Path.GetDirectoryName(complexTextBox.Text);
            DialogResult result = dlg.ShowDialog();

            if (result == DialogResult.OK)
                complexTextBox.Text = dlg.FileName;
        }
        private void indexButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.FileName = "Keyword file";
            // Only an all-files filter is offered, so any file type can be picked.
            dlg.Filter = "All Files(*.*)|*.*";
            if (m_basePath.Length > 0)
                dlg.InitialDirectory = m_basePath;
            else if (indexTextBox.Text.Length > 0)
                dlg.InitialDirectory =
                    System.IO.Path.GetDirectoryName(indexTextBox.Text);
            DialogResult result = dlg.ShowDialog();

            if (result == DialogResult.OK)
                indexTextBox.Text = dlg.FileName;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // The title and directory name are required. An empty one gets the focus and the
            // dialog stays open with bookInfo untouched.
            if (bookTitleTextBox.Text.Length == 0)
            {
                bookTitleTextBox.Focus();
                return;
            }
            if (dirNameTextBox.Text.Length == 0)
            {
                dirNameTextBox.Focus();
                return;
            }
            // Start codes are parsed as hex without a prefix, matching the "X" format used on
            // load, so "A121" gives 0xA121. An empty or non-hex code takes the focus before
            // anything is written.
            int han, zen;
            // Tracks which box is being parsed when an exception fires. It points at hanStart
            // first and moves to zenStart only after han parses, so the catch focuses the box that
            // failed.
            TextBox code = hanStart;
            try
            {
                han = Convert.ToInt32(hanStart.Text, 16);
                code = zenStart;
                zen = Convert.ToInt32(zenStart.Text, 16);
            }
            catch (SystemException)
            {
                code.Focus();
                return;
            }
            // Reached only after every check above passes, so a failed check never leaves bookInfo
            // half-updated.
            bookInfo.bookTitle = bookTitleTextBox.Text;
            bookInfo.dirName = dirNameTextBox.Text;

            // Glyph fields are copied exactly as typed. The designer forces uppercase input, but
            // nothing here checks their format.
            bookInfo.g8x16 = g8x16TextBox.Text;
            bookInfo.g16x16 = g16x16TextBox.Text;
            bookInfo.g12x24 = g12x24TextBox.Text;
            bookInfo.g24x24 = g24x24TextBox.Text;
            bookInfo.g16x30 = g16x30TextBox.Text;
            bookInfo.g32x30 = g32x30TextBox.Text;
            bookInfo.g24x48 = g24x48TextBox.Text;
            bookInfo.g48x48 = g48x48TextBox.Text;

            bookInfo.gaijiMap = gaijiMapTextBox.Text;
            bookInfo.gaijiFont = gaijiFontTextBox.Text;
            bookInfo.copyright = copyrightTextBox.Text;
            bookInfo.complexDef = complexTextBox.Text;
            bookInfo.indexFile = indexTextBox.Text;

            bookInfo.separateMMData = separateMMData.Checked;

            // The cast keeps only the low 16 bits, so "1A121" also becomes 0xA121.
            bookInfo.hanStart = (UInt16)han;
            bookInfo.zenStart = (UInt16)zen;

            // Inverse of the mapping in BookDialog_Load: index n stores n times 0x10, e.g. index 2
            // stores 0x20. With no selection (index -1) the default stores 0x60.
            switch ( bookTypeID.SelectedIndex )
            {
                case 0:
                    bookInfo.bookTypeID = 0x00;
                    break;
                case 1:
                    bookInfo.bookTypeID = 0x10;
                    break;
                case 2:
                    bookInfo.bookTypeID = 0x20;
                    break;
                case 3:
                    bookInfo.bookTypeID = 0x30;
                    break;
                case 4:
                    bookInfo.bookTypeID = 0x40;
                    break;
                case 5:
                    bookInfo.bookTypeID = 0x50;
                    break;
                case 6:
                    bookInfo.bookTypeID = 0x60;
                    break;
                case 7:
                    bookInfo.bookTypeID = 0x70;
                    break;
                default:
                    bookInfo.bookTypeID = 0x60;
                    break;
            }

            // Setting DialogResult lets a ShowDialog caller see OK. Close then ends the modal
            // dialog.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Writes nothing back, so any edits in the controls are discarded.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
