/*
 * Holds the options for a conversion as plain settable properties with no checks of their own. The
 * constructor calls Clear, so a new instance and one that has just been cleared hold the same
 * defaults. Clear assigns every property, so after it runs every string property is non-null.
 * Settings loaded from elsewhere must be applied after Clear, because Clear overwrites them.
 */
namespace EBStudio2
{
    public class ConvertOpt
    {
        #region Properties
        public string stopWord { get; set; }
        public bool delBlank { get; set; }
        public bool delSym { get; set; }
        public string delChars { get; set; }
        public bool refAuto { get; set; }
        public bool titleWord { get; set; }
        public bool autoWord { get; set; }
        public bool autoEWord { get; set; }
        public bool dispKeyInSelList { get; set; }
        public bool FRAuto { get; set; }
        public int titleOrder { get; set; }
        public int addKana { get; set; }
        public bool autoKana { get; set; }
        public bool omitHeader { get; set; }
        public int titleLen { get; set; }
        public int typeCplxKwd { get; set; }
        public bool topMenu { get; set; }
        public bool singleLine { get; set; }
        public string kanaSep1 { get; set; }
        public string kanaSep2 { get; set; }
        public bool hyokiSep { get; set; }
        public bool makeFig { get; set; }
        public bool inlineImg { get; set; }
        public bool paraHdr { get; set; }
        public bool ruby { get; set; }
        public bool paraBr { get; set; }
        public bool subTitle { get; set; }
        public int dfnStyle { get; set; }
        public int srchUnit { get; set; }
        public int linkChar { get; set; }
        public string arrowCode { get; set; }
        public bool HTagIndex { get; set; }
        public bool HTagMenu { get; set; }
        public bool DTTagIndex { get; set; }
        public int leftMargin { get; set; }
        public int indent { get; set; }
        public int tableWidth { get; set; }
        public int kwordLen { get; set; }
        public bool delLeadNo { get; set; }
        public bool autoUniGaiji { get; set; }
        public bool eijiPronon { get; set; }
        public bool eijiPartOfSpeech { get; set; }
        public bool eijiBreak { get; set; }
        public bool eijiKana { get; set; }
        public int eijiYomi { get; set; }
        public int withHeader { get; set; }
        public bool optMono { get; set; }
        public int pdicTitle { get; set; }
        public int pdicPronon { get; set; }
        public int pdicHonbun { get; set; }
        public int pdicYorei { get; set; }
        public int maxStringT { get; set; }
        #endregion properties

        /// <summary>
        /// Defaults live only in Clear, so changing one there changes both new instances and reset
        /// ones.
        /// </summary>
        public ConvertOpt()
        {
            Clear();
        }

        /// <summary>
        /// Overwrites every property, including values a caller has already set. Calling it after
        /// loading settings throws those settings away.
        /// </summary>
        public void Clear()
        {
            stopWord = "a the";
            refAuto = false;
            makeFig = true;
            inlineImg = false;
            linkChar = 0;
            topMenu = false;
            delBlank = true;
            delSym = true;
            delChars = "";
            titleWord = true;
            autoWord = false;
            autoEWord = false;
            FRAuto = false;
            dispKeyInSelList = false;
            // The two separators are set as a matching opening and closing pair, so changing one
            // default without the other would leave them unmatched.
            kanaSep1 = "【";
            kanaSep2 = "】";
            hyokiSep = true;
            srchUnit = 0;
            paraHdr = false;
            ruby = true;
            paraBr = false;
            singleLine = false;
            subTitle = false;
            dfnStyle = 0;
            eijiPronon = true;
            eijiPartOfSpeech = true;
            eijiBreak = true;
            eijiKana = false;
            eijiYomi = 0;
            pdicTitle = 0;
            pdicPronon = 0;
            pdicHonbun = 0;
            pdicYorei = 0;
            // Kept as text rather than as a number. Nothing in this class checks its form.
            arrowCode = "222A";
            HTagIndex = true;
            HTagMenu = true;
            DTTagIndex = true;
            delLeadNo = false;
            autoUniGaiji = true;
            // The numeric options have no range checks here, so zero, negative or very large
            // values pass through unchanged to whatever code reads them.
            leftMargin = 1;
            indent = 0;
            tableWidth = 480;
            withHeader = 0;
            optMono = false;
            titleOrder = 0;
            omitHeader = false;
            addKana = 1;
            autoKana = false;
            kwordLen = 1;
            titleLen = 128;
            typeCplxKwd = 0;
            // This is the largest default, and it still fits well within int, whose maximum is
            // 2,147,483,647.
            maxStringT = 256000000;
        }
    }
}
