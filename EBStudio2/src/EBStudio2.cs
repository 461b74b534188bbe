/*
 * Plain data holders for a book build: BookInfo carries book-wide settings plus an ordered list of
 * SourceInfo entries, each giving an input file with its title, type number and fields. OptionItem
 * pairs a key with type, comment and value strings. None of these types checks its values; the
 * constructors only set starting defaults.
 */
using System.Collections.Generic;

namespace EBStudio2 {
    public struct OptionItem {
        public string key;
        public string type;
        public string comment;
        public string value;
        /// <summary>
        /// All four parameters are strings, so swapping arguments compiles and silently swaps
        /// fields.
        /// </summary>
        public OptionItem(string _key, string _type, string _comment, string _value) {
            key = _key;
            type = _type;
            comment = _comment;
            value = _value;
        }
    }

    public class SourceInfo {
        public string inFile { get; set; }
        public string title { get; set; }
        public int sourceTypeID { get; set; }
        public string fields { get; set; }

        public SourceInfo() {
            // Fields starts null while title starts empty, so readers of fields must allow null.
            fields = null;
            title = "";
        }
    }

    public class BookInfo {
        public string bookTitle { get; set; }
        public string dirName  { get; set; }
        public int bookTypeID { get; set; }
        public string complexDef { get; set; }
        public string copyright { get; set; }
        public string gaijiMap { get; set; }
        public string gaijiFont { get; set; }
        public string indexFile { get; set; }
        public string g8x16 { get; set; }
        public string g16x16 { get; set; }
        public string g12x24 { get; set; }
        public string g24x24 { get; set; }
        public string g16x30 { get; set; }
        public string g32x30 { get; set; }
        public string g24x48 { get; set; }
        public string g48x48 { get; set; }
        public bool separateMMData { get; set; }
        public ushort hanStart { get; set; }
        public ushort zenStart { get; set; }

        public List<SourceInfo> source;

        public BookInfo() {
            // Creating the list here lets callers add sources at once without a null check.
            source = new List<SourceInfo>();
            g8x16 = "GAI16H00";
            g16x16 = "GAI16F00";
            // Only the first two glyph names get nonempty defaults; every other size starts empty.
            g12x24 = "";
            g24x24 = "";
            g16x30 = "";
            g32x30 = "";
            g24x48 = "";
            g48x48 = "";
            complexDef = "";
            copyright = "";
            gaijiMap = "";
            gaijiFont = "";
            indexFile = "";
            separateMMData = false;
            // The leading zero does not widen the value: 0x0a121 is 0xA121, which is 41249, and
            // fits a ushort (maximum 65535); zenStart is 0xB121, which is 45345.
            hanStart = 0x0a121;
            zenStart = 0x0b121;
        }
    }
}
