/*
 * Drives BookDialog through its controls, found by name, to check how it shows a BookInfo and when
 * it writes edits back. Each test opens the dialog on the same sample book, changes controls,
 * clicks a button and then reads the book's fields. The boxes array and Values list the fifteen
 * text fields in the same order, so index i pairs a box with its field.
 */
using System.Windows.Forms;
using EBStudio2;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EBStudio2.Tests
{
    public class BookDialogTests
    {
        private static readonly string[] boxes =
        {
            "bookTitleTextBox", "dirNameTextBox", "g8x16TextBox", "g16x16TextBox", "g12x24TextBox",
            "g24x24TextBox", "g16x30TextBox", "g32x30TextBox", "g24x48TextBox", "g48x48TextBox",
            "gaijiMapTextBox", "gaijiFontTextBox", "copyrightTextBox", "complexTextBox", "indexTextBox"
        };

        /// <summary>
        /// Reads the fields afresh on each call, so a test can compare a book with a fresh sample,
        /// as in Values(Sample()) against Values(bi).
        /// </summary>
        private static string[] Values(BookInfo bi)
        {
            return new[]
            {
                bi.bookTitle, bi.dirName, bi.g8x16, bi.g16x16, bi.g12x24, bi.g24x24, bi.g16x30, bi.g32x30,
                bi.g24x48, bi.g48x48, bi.gaijiMap, bi.gaijiFont, bi.copyright, bi.complexDef, bi.indexFile
            };
        }

        /// <summary>
        /// Every test starts from this book; hanStart 0xA1B2, zenStart 0xFF and type code 0x30 give
        /// known hex texts and a known combo index.
        /// </summary>
        private static BookInfo Sample()
        {
            BookInfo bi = new BookInfo();
            bi.bookTitle = "辞書";
            bi.dirName = "DIR";
            bi.g12x24 = "G12";
            bi.g48x48 = "G48";
            bi.gaijiMap = "map.xml";
            bi.gaijiFont = "font.xml";
            bi.copyright = "cr.html";
            bi.complexDef = "cplx.xml";
            bi.indexFile = "index.txt";
            bi.separateMMData = true;
            bi.hanStart = 0xA1B2;
            bi.zenStart = 0x00FF;
            bi.bookTypeID = 0x30;
            return bi;
        }

        private static BookDialog Open(BookInfo bi)
        {
            BookDialog dlg = new BookDialog(bi, "");
            // Show returns at once, unlike ShowDialog, so the test can set controls and call
            // PerformClick while the form stays open.
            dlg.Show();
            return dlg;
        }

        private static T Find<T>(Form dlg, string name) where T : Control
        {
            // Searches nested containers too and takes the first match; a name with no match
            // throws, because the returned array is empty.
            return (T)dlg.Controls.Find(name, true)[0];
        }

        [Fact]
        public void ShowsEveryValueOfTheBook()
        {
            BookInfo bi = Sample();
            string[] values = Values(bi);
            using (BookDialog dlg = Open(bi))
            {
                for (int i = 0; i < boxes.Length; i++)
                {
                    Assert.Equal(values[i], Find<TextBox>(dlg, boxes[i]).Text);
                }
                Assert.True(Find<CheckBox>(dlg, "separateMMData").Checked);
                // Start codes are shown as upper-case hex without leading zeros, so 0x00FF appears
                // as "FF".
                Assert.Equal("A1B2", Find<TextBox>(dlg, "hanStart").Text);
                Assert.Equal("FF", Find<TextBox>(dlg, "zenStart").Text);
                ComboBox type = Find<ComboBox>(dlg, "bookTypeID");
                // Eight type names; the selected index is the type code divided by 0x10, so 0x30
                // selects index 3.
                Assert.Equal(new object[] { "国語辞典", "漢和辞典", "英和辞典", "和英辞典", "現代用語辞典", "百科事典", "一般書物", "類語辞典" },
                    new System.Collections.ArrayList(type.Items).ToArray());
                Assert.Equal(3, type.SelectedIndex);
            }
        }

        [Fact]
        public void OKWritesEveryValueBack()
        {
            BookInfo bi = Sample();
            BookDialog dlg = Open(bi);
            for (int i = 0; i < boxes.Length; i++)
            {
                Find<TextBox>(dlg, boxes[i]).Text = "V" + i;
            }
            Find<CheckBox>(dlg, "separateMMData").Checked = false;
            // The five-digit "1A121" is stored as 0xA121, the low 16 bits of 0x1A121, and
            // lower-case "c0de" reads as 0xC0DE.
            Find<TextBox>(dlg, "hanStart").Text = "1A121";
            Find<TextBox>(dlg, "zenStart").Text = "c0de";
            // Written back as 5 * 0x10 = 0x50.
            Find<ComboBox>(dlg, "bookTypeID").SelectedIndex = 5;
            Find<Button>(dlg, "OKButton").PerformClick();

            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            string[] values = Values(bi);
            for (int i = 0; i < boxes.Length; i++)
            {
                Assert.Equal("V" + i, values[i]);
            }
            Assert.False(bi.separateMMData);
            Assert.Equal(0xA121, bi.hanStart);
            Assert.Equal(0xC0DE, bi.zenStart);
            Assert.Equal(0x50, bi.bookTypeID);
        }

        [Fact]
        public void CancelWritesNothingBack()
        {
            BookInfo bi = Sample();
            BookDialog dlg = Open(bi);
            Find<TextBox>(dlg, "bookTitleTextBox").Text = "changed";
            Find<TextBox>(dlg, "hanStart").Text = "B000";
            Find<CheckBox>(dlg, "separateMMData").Checked = false;
            Find<ComboBox>(dlg, "bookTypeID").SelectedIndex = 0;
            Find<Button>(dlg, "CancelButton").PerformClick();

            Assert.Equal(DialogResult.Cancel, dlg.DialogResult);
            // Every field keeps its sample value, though boxes, check box and combo had all been
            // changed.
            Assert.Equal(Values(Sample()), Values(bi));
            Assert.True(bi.separateMMData);
            Assert.Equal(0xA1B2, bi.hanStart);
            Assert.Equal(0x30, bi.bookTypeID);
        }

        [Fact]
        public void OKRefusesAnEmptyTitleOrFolderNameOrABadStartCode()
        {
            BookInfo bi = Sample();
            using (BookDialog dlg = Open(bi))
            {
                // On each pass one field is made bad and the lines before it reset the others to
                // valid values, so only that field can block OK.
                foreach (string name in new[] { "bookTitleTextBox", "dirNameTextBox", "hanStart", "zenStart" })
                {
                    Find<TextBox>(dlg, "bookTitleTextBox").Text = "new title";
                    Find<TextBox>(dlg, "dirNameTextBox").Text = "NEW";
                    Find<TextBox>(dlg, "hanStart").Text = "B000";
                    Find<TextBox>(dlg, "copyrightTextBox").Text = "new.html";
                    TextBox empty = Find<TextBox>(dlg, name);
                    empty.Text = name == "zenStart" ? "G1" : "";
                    Find<Button>(dlg, "OKButton").PerformClick();

                    // A refused OK focuses the bad box, keeps the dialog open and writes nothing,
                    // not even the valid B000 typed into hanStart.
                    Assert.True(empty.Focused);
                    Assert.True(dlg.Visible);
                    Assert.Equal(Values(Sample()), Values(bi));
                    Assert.Equal(0xA1B2, bi.hanStart);
                }
            }
        }

        [Fact]
        public void TypeCodesAndComboIndexesMapBothWays()
        {
            // Codes 0x00 to 0x70 select indexes 0 to 7; picking 7 - i checks the reverse mapping
            // with a different value on each pass.
            for (int i = 0; i < 8; i++)
            {
                BookInfo bi = Sample();
                bi.bookTypeID = i * 0x10;
                BookDialog dlg = Open(bi);
                ComboBox type = Find<ComboBox>(dlg, "bookTypeID");
                Assert.Equal(i, type.SelectedIndex);
                type.SelectedIndex = 7 - i;
                Find<Button>(dlg, "OKButton").PerformClick();
                Assert.Equal((7 - i) * 0x10, bi.bookTypeID);
            }

            BookInfo unknown = Sample();
            // 0x25 matches none of the eight codes, so index 6 is selected and OK writes 0x60 back
            // in its place.
            unknown.bookTypeID = 0x25;
            BookDialog unknownDlg = Open(unknown);
            Assert.Equal(6, Find<ComboBox>(unknownDlg, "bookTypeID").SelectedIndex);
            Find<Button>(unknownDlg, "OKButton").PerformClick();
            Assert.Equal(0x60, unknown.bookTypeID);
        }
    }
}
