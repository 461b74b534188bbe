/*
 * Checks how BookSet reads an EBS file, written by Load as temporary Shift_JIS text. The tests
 * show that each load first resets the set to defaults, that Source lines join the latest Book,
 * and that file-level keys reach only books read after them.
 */
using System.IO;
using System.Text;
using EBStudio2;
using Xunit;

namespace EBStudio2.Tests
{
    public class BookSetTests
    {
        /// <summary>
        /// Passing an existing BookSet loads into it, so a test can see what a second load keeps.
        /// </summary>
        private static BookSet Load(string text, BookSet bookSet = null)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text, Encoding.GetEncoding("shift_jis"));
            bookSet = bookSet ?? new BookSet();
            bookSet.LoadEBSFile(path);
            File.Delete(path);
            return bookSet;
        }

        [Fact]
        public void LoadsBooksSourcesAndOptionsAndASecondLoadStartsFromDefaults()
        {
            // The comment, the blank line and the line without '=' are skipped without error;
            // EBType=0 gives ebType 1, refAuto=2 counts as true, and Size's fourth number becomes
            // maxStringT.
            BookSet bookSet = Load(
                "# comment\n\nno equals sign\nInPath=C:\\in\nOutPath=C:\\out\nStopWord=of\nEBType=0\n" +
                "refAuto=2\nmakeFig=0\nlinkChar=3\nkanaSep1=[\nSize=1;2;3;4000\n" +
                "Book=国語の本;KOKUGO;国語辞典;(c) me;cplx.xml;H1;F1;_;G24;_;_;_;G48\n" +
                "Source=main.txt;本文;_;PDIC\nSource=sub.txt;_;_;EIJIRO\n");

            Assert.Equal("C:\\in", bookSet.basePath);
            Assert.Equal("C:\\out", bookSet.outputPath);
            Assert.Equal(1, bookSet.ebType);
            Assert.Equal("of", bookSet.convertOpt.stopWord);
            Assert.True(bookSet.convertOpt.refAuto);
            Assert.False(bookSet.convertOpt.makeFig);
            Assert.Equal(3, bookSet.convertOpt.linkChar);
            Assert.Equal("[", bookSet.convertOpt.kanaSep1);
            Assert.Equal(4000, bookSet.convertOpt.maxStringT);

            BookInfo bi = Assert.Single(bookSet.booklist);
            Assert.Equal("国語の本", bi.bookTitle);
            Assert.Equal("KOKUGO", bi.dirName);
            Assert.Equal(0, bi.bookTypeID);
            Assert.Equal("(c) me", bi.copyright);
            Assert.Equal("cplx.xml", bi.complexDef);
            // The eight font fields follow the complex file in order, and each "_" becomes an
            // empty string.
            Assert.Equal(new[] { "H1", "F1", "", "G24", "", "", "", "G48" },
                new[] { bi.g8x16, bi.g16x16, bi.g12x24, bi.g24x24, bi.g16x30, bi.g32x30, bi.g24x48, bi.g48x48 });
            Assert.Equal(2, bi.source.Count);
            Assert.Equal("main.txt", bi.source[0].inFile);
            Assert.Equal("本文", bi.source[0].title);
            Assert.Equal(2, bi.source[0].sourceTypeID);
            Assert.Equal("", bi.source[1].title);
            Assert.Equal(3, bi.source[1].sourceTypeID);

            // A second load into the same set drops the book and restores defaults: indexDef 67,
            // stop words "a the", refAuto off, maxStringT 256000000.
            Load("EBType=1\n", bookSet);
            Assert.Empty(bookSet.booklist);
            Assert.Equal(0, bookSet.ebType);
            Assert.Equal(67, bookSet.indexDef);
            Assert.Equal("a the", bookSet.convertOpt.stopWord);
            Assert.False(bookSet.convertOpt.refAuto);
            Assert.Equal(256000000, bookSet.convertOpt.maxStringT);
        }

        [Fact]
        public void SearchKeysSetIndexDefBitsOnlyForOneAndEBTypeIsInverted()
        {
            // A key at 1 sets its indexDef bit and any other value clears it: three keys at 0 or 2
            // drop bits 1, 2 and 64 from the default 67, four at 1 add 4, 8, 128 and 32.
            BookSet bookSet = Load(
                "MenuSearch=0\nWordSearchHyoki=0\nWordSearchKana=2\nEndWordSearchHyoki=1\n" +
                "EndWordSearchKana=1\nKeywordSearch=2\nCrossSearch=1\nComplexSearch=1\nEBType=7\n");
            Assert.Equal(4 | 8 | 128 | 32, bookSet.indexDef);
            // EBType=7 gives 0 like EBType=1; with no EBType line, as in the next load, ebType
            // keeps its default 1.
            Assert.Equal(0, bookSet.ebType);

            bookSet = Load("KeywordSearch=1\n");
            Assert.Equal(67 | 16, bookSet.indexDef);
            Assert.Equal(1, bookSet.ebType);
        }

        [Fact]
        public void TypeNamesMapToIdsAndUnknownOnesFallBack()
        {
            BookSet bookSet = Load(
                "Book=a;A;漢和辞典;_;_\nBook=b;B;類語辞典;_;_\nBook=c;C;未知;_;_\n" +
                "Source=1;_;_;JEPAX\nSource=2;_;_;PDICB\nSource=3;_;_;PDIC1\nSource=4;_;_;PLAIN\nSource=5;_;_;XML\n");
            // A name with no match falls back to 96, the same 0x60 the dialog writes for unknown
            // codes.
            Assert.Equal(new[] { 16, 112, 96 }, bookSet.booklist.ConvertAll(b => b.bookTypeID));
            // All five Source lines follow book c, so they join it.
            Assert.Equal(new[] { 1, 6, 5, 4, 0 }, bookSet.booklist[2].source.ConvertAll(s => s.sourceTypeID));
        }

        [Fact]
        public void FileLevelValuesReachOnlyLaterBooksAndCopyrightFallsBack()
        {
            // The Source line precedes every Book and joins none, and the four file-level keys
            // come after book a.
            BookSet bookSet = Load(
                "Source=early.txt;_;_;PLAIN\nBook=a;A;百科事典;_;_\nCopyright=file.html\nGaijiFile=font.xml\n" +
                "GaijiMapFile=map.xml\nIndexFile=index.txt\nBook=b;B;百科事典;_;_\nBook=c;C;百科事典;own.html;_\n");
            BookInfo first = bookSet.booklist[0], second = bookSet.booklist[1], third = bookSet.booklist[2];
            Assert.Empty(first.source);
            Assert.Equal(new[] { "", "", "", "" }, new[] { first.copyright, first.gaijiFont, first.gaijiMap, first.indexFile });
            Assert.Equal(new[] { "file.html", "font.xml", "map.xml", "index.txt" },
                new[] { second.copyright, second.gaijiFont, second.gaijiMap, second.indexFile });
            Assert.Equal("own.html", third.copyright);
        }

        [Fact]
        public void KwordLenBelowOneIsRaisedToOne()
        {
            Assert.Equal(1, Load("kwordLen=-3\n").convertOpt.kwordLen);
            Assert.Equal(5, Load("kwordLen=5\n").convertOpt.kwordLen);
        }

        [Fact]
        public void MissingFileIsCaughtAfterTheReset()
        {
            // This load leaves one book and ebType 0, so the later checks show the reset ran
            // before the missing file was found.
            BookSet bookSet = Load("Book=a;A;百科事典;_;_\nEBType=1\n");
            bookSet.LoadEBSFile(Path.Combine(Path.GetTempPath(), "no-such-file.ebs"));
            Assert.Empty(bookSet.booklist);
            Assert.Equal(1, bookSet.ebType);
        }
    }
}
