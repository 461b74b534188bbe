using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace EBStudio2
{
	/// <summary>
	/// 見出しファイルやコンバート情報をまとめて読み込みする
	/// </summary>
	public class BookSet
	{
		/// <summary>
		/// Books in file order: each Book line appends one entry, and Source lines add to the last
		/// entry's source list.
		/// </summary>
		public List<BookInfo> booklist;
		/// <summary>
		/// Set from InPath and OutPath. Clear does not reset these two, so a file lacking those
		/// keys keeps the paths from the previous load.
		/// </summary>
		public string basePath;
		public string outputPath;

		public ConvertOpt convertOpt;

		/// <summary>
		/// Set from EBType with the value inverted: EBType=0 stores 1, and any other number stores
		/// 0. Defaults to 1.
		/// </summary>
		public int ebType;  
		/// <summary>
		/// Bitmask built from the search keys: WordSearchHyoki 1, WordSearchKana 2,
		/// EndWordSearchHyoki 4, EndWordSearchKana 8, KeywordSearch 16, ComplexSearch 32,
		/// MenuSearch 64, CrossSearch 128.
		/// </summary>
		public int indexDef;  

		/// <summary>
		/// Uses the same defaults as Clear, so a new BookSet and a cleared one start out alike.
		/// </summary>
		public BookSet()
		{
			this.booklist = new List<BookInfo>();
			this.convertOpt = new ConvertOpt();
			this.ebType = 1;
			this.indexDef = 67;
		}

		/// <summary>
		/// 見出しファイル情報・コンバート情報を初期化する
		/// </summary>
		public void Clear()
		{
			foreach (BookInfo bi in booklist)
			{
				// Each book's source list is emptied before the book list itself, so any other
				// holder of these BookInfo objects also sees no sources.
				bi.source.Clear();
			}
			booklist.Clear();
			convertOpt.Clear();
			ebType = 1;
			indexDef = 67;
		}

		/// <summary>
		/// EBSファイルから見出し/詳しい条件を読み込む
		/// </summary>
		/// <param name="path">EBSファイルのパス</param>
		public void LoadEBSFile(string path)
		{
			// File-wide values start empty on each load; each BookInfo gets a copy of them when
			// its Book line is read.
			string strCPYRT = "";
			string strGaijiFile = "";
			string strGaijiMapFile = "";
			string strIndexFile = "";

			// Wipes the previous load so books and options from two files never mix.
			Clear();
			// Start from bits 1, 2 and 64 (0x43 = 67). The keys for these three turn their bit off
			// for any value but 1; a missing key keeps it on.
			indexDef = 0x43;

			try
			{
				using (StreamReader sr = new StreamReader(path, Encoding.GetEncoding("shift_jis")))
				{
					string strLine;
					while ((strLine = sr.ReadLine()) != null)
					{
						// Blank lines and lines whose first character is '#' are treated as
						// comments.
						if ((strLine.Length == 0) || (strLine[0] == '#'))
						{
							continue;
						}
						
						// The name is the text before the first '=', and the value is the text
						// between the first and second '='. A line with no '=' is skipped.
						string[] token = strLine.Split('=');
						if (token.Length < 2)
						{
							continue;
						}

						string name = token[0];
						string value = token[1];

						if (name == "OutPath")
						{
							outputPath = value;
						}
						else if (name == "InPath")
						{
							basePath = value;
						}
						else if (name == "Copyright")
						{
							strCPYRT = value;
						}
						else if (name == "GaijiFile")
						{
							strGaijiFile = value;
						}
						else if (name == "GaijiMapFile")
						{
							strGaijiMapFile = value;
						}
						else if (name == "IndexFile")
						{
							strIndexFile = value;
						}
						else if (name == "StopWord")
						{
							// Stored as the raw string with no further parsing here.
							convertOpt.stopWord = value;
						}
						else if (name == "EBType")
						{
							// Inverted mapping: EBType=0 stores 1, and EBType=2 stores 0.
							if (int.Parse(value) == 0)
							{
								this.ebType = 1;
							}
							else
							{
								this.ebType = 0;
							}
						}
						else if (name == "MenuSearch")
						{
							if (int.Parse(value) == 1)
							{
								this.indexDef |= 64;
							}
							else
							{
								this.indexDef &= ~64;
							}
						}
						else if (name == "WordSearchHyoki")
						{
							if (int.Parse(value) == 1)
							{
								this.indexDef |= 1;
							}
							else
							{
								this.indexDef &= ~1;
							}
						}
						else if (name == "WordSearchKana")
						{
							if (int.Parse(value) == 1)
							{
								this.indexDef |= 2;
							}
							else
							{
								this.indexDef &= ~2;
							}
						}
						else if (name == "EndWordSearchHyoki")
						{
							// Unlike the three keys above, these five keys can only set their
							// bits. Their bits start off, so any value but 1 leaves them off.
							// Example: MenuSearch=0 then KeywordSearch=1 gives 0x43 & ~64 = 3,
							// then 3 | 16 = 19.
							if (int.Parse(value) == 1)
							{
								this.indexDef |= 4;
							}
						}
						else if (name == "EndWordSearchKana")
						{
							if (int.Parse(value) == 1)
							{
								this.indexDef |= 8;
							}
						}
						else if (name == "KeywordSearch")
						{
							if (int.Parse(value) == 1)
							{
								this.indexDef |= 16;
							}
						}
						else if (name == "CrossSearch")
						{
							if (int.Parse(value) == 1)
							{
								indexDef |= 128;
							}
						}
						else if (name == "ComplexSearch")
						{
							if (int.Parse(value) == 1)
							{
								indexDef |= 32;
							}
						}
						else if (name == "linkChar")
						{
							this.convertOpt.linkChar = int.Parse(value);
						}
						else if (name == "refAuto")
						{
							// Flags of this form are true for any nonzero number, so refAuto=2
							// counts as true. The search keys are different, because there only
							// the value 1 turns a bit on.
							this.convertOpt.refAuto = int.Parse(value) != 0;
						}
						else if (name == "makeFig")
						{
							this.convertOpt.makeFig = int.Parse(value) != 0;
						}
						else if (name == "inlineImg")
						{
							this.convertOpt.inlineImg = int.Parse(value) != 0;
						}
						else if (name == "topMenu")
						{
							this.convertOpt.topMenu = int.Parse(value) != 0;
						}
						else if (name == "delBlank")
						{
							this.convertOpt.delBlank = int.Parse(value) != 0;
						}
						else if (name == "delSym")
						{
							this.convertOpt.delSym = int.Parse(value) != 0;
						}
						else if (name == "delChars")
						{
							this.convertOpt.delChars = value;
						}
						else if (name == "titleWord")
						{
							this.convertOpt.titleWord = int.Parse(value) != 0;
						}
						else if (name == "autoWord")
						{
							this.convertOpt.autoWord = int.Parse(value) != 0;
						}
						else if (name == "autoEWord")
						{
							this.convertOpt.autoEWord = int.Parse(value) != 0;
						}
						else if (name == "kanaSep1")
						{
							this.convertOpt.kanaSep1 = value;
						}
						else if (name == "kanaSep2")
						{
							this.convertOpt.kanaSep2 = value;
						}
						else if (name == "hyokiSep")
						{
							this.convertOpt.hyokiSep = int.Parse(value) != 0;
						}
						else if (name == "srchUnit")
						{
							this.convertOpt.srchUnit = int.Parse(value);
						}
						else if (name == "paraHdr")
						{
							this.convertOpt.paraHdr = int.Parse(value) != 0;
						}
						else if (name == "ruby")
						{
							this.convertOpt.ruby = int.Parse(value) != 0;
						}
						else if (name == "paraBr")
						{
							this.convertOpt.paraBr = int.Parse(value) != 0;
						}
						else if (name == "singleLine")
						{
							this.convertOpt.singleLine = int.Parse(value) != 0;
						}
						else if (name == "subTitle")
						{
							this.convertOpt.subTitle = int.Parse(value) != 0;
						}
						else if (name == "dfnStyle")
						{
							this.convertOpt.dfnStyle = int.Parse(value);
						}
						else if (name == "eijiPronon")
						{
							this.convertOpt.eijiPronon = int.Parse(value) != 0;
						}
						else if (name == "eijiPartOfSpeech")
						{
							this.convertOpt.eijiPartOfSpeech = int.Parse(value) != 0;
						}
						else if (name == "eijiBreak")
						{
							this.convertOpt.eijiBreak = int.Parse(value) != 0;
						}
						else if (name == "eijiKana")
						{
							this.convertOpt.eijiKana = int.Parse(value) != 0;
						}
						else if (name == "eijiYomi")
						{
							this.convertOpt.eijiYomi = int.Parse(value);
						}
						else if (name == "dispKeyInSelList")
						{
							this.convertOpt.dispKeyInSelList = int.Parse(value) != 0;
						}
						else if (name == "titleOrder")
						{
							this.convertOpt.titleOrder = int.Parse(value);
						}
						else if (name == "omitHeader")
						{
							this.convertOpt.omitHeader = int.Parse(value) != 0;
						}
						else if (name == "addKana")
						{
							this.convertOpt.addKana = int.Parse(value);
						}
						else if (name == "autoKana")
						{
							this.convertOpt.autoKana = int.Parse(value) != 0;
						}
						else if (name == "kwordLen")
						{
							this.convertOpt.kwordLen = int.Parse(value);
							// Values below 1 are raised to 1, so kwordLen=0 and kwordLen=-5 both
							// store 1.
							if (this.convertOpt.kwordLen < 1)
							{
								this.convertOpt.kwordLen = 1;
							}
						}
						else if (name == "typeCplxKwd")
						{
							this.convertOpt.typeCplxKwd = int.Parse(value);
						}
						else if (name == "arrowCode")
						{
							this.convertOpt.arrowCode = value;
						}
						else if (name == "HTagIndex")
						{
							this.convertOpt.HTagIndex = int.Parse(value) != 0;
						}
						else if (name == "HTagMenu")
						{
							this.convertOpt.HTagMenu = int.Parse(value) != 0;
						}
						else if (name == "DTTagIndex")
						{
							this.convertOpt.DTTagIndex = int.Parse(value) != 0;
						}
						else if (name == "delLeadNo")
						{
							this.convertOpt.delLeadNo = int.Parse(value) != 0;
						}
						else if (name == "autoUniGaiji")
						{
							this.convertOpt.autoUniGaiji = int.Parse(value) != 0;
						}
						else if (name == "leftMargin")
						{
							this.convertOpt.leftMargin = int.Parse(value);
						}
						else if (name == "indent")
						{
							this.convertOpt.indent = int.Parse(value);
						}
						else if (name == "tableWidth")
						{
							this.convertOpt.tableWidth = int.Parse(value);
						}
						else if (name == "withHeader")
						{
							this.convertOpt.withHeader = int.Parse(value);
						}
						else if (name == "optMono")
						{
							this.convertOpt.optMono = int.Parse(value) != 0;
						}
						else if (name == "pdicTitle")
						{
							this.convertOpt.pdicTitle = int.Parse(value);
						}
						else if (name == "pdicPronon")
						{
							this.convertOpt.pdicPronon = int.Parse(value);
						}
						else if (name == "pdicHonbun")
						{
							this.convertOpt.pdicHonbun = int.Parse(value);
						}
						else if (name == "pdicYorei")
						{
							this.convertOpt.pdicYorei = int.Parse(value);
						}

						else if (name == "Book")
						{
							string[] par = value.Split(';');
							BookInfo bi = new BookInfo();
							bi.bookTitle = par[0];
							bi.dirName = par[1];
							string strType = par[2];
							if (par[3] != "_")
							{
								bi.copyright = par[3];
							}
							if (par[4] != "_")
							{
								bi.complexDef = par[4];
							}
							if (par.Length > 5)
							{
								if (par[5] != "_")
								{ 
									bi.g8x16 = par[5];
								}
								if (par[6] != "_")
								{
									bi.g16x16 = par[6];
								}
								if (par[7] != "_")
								{
									bi.g12x24 = par[7];
								}
								if (par[8] != "_")
								{
									bi.g24x24 = par[8];
								}
								if (par[9] != "_")
								{
									bi.g16x30 = par[9];
								}
								if (par[10] != "_")
								{
									bi.g32x30 = par[10];
								}
								if (par[11] != "_")
								{
									bi.g24x48 = par[11];
								}
								if (par[12] != "_")
								{
									bi.g48x48 = par[12];
								}
							}
							// The type name picks a bookTypeID in steps of 16 from 0 to 112.
							if (strType == "国語辞典")
							{
								bi.bookTypeID = 0;
							}
							else if (strType == "漢和辞典")
							{
								bi.bookTypeID = 16;
							}
							else if (strType == "英和辞典")
							{
								bi.bookTypeID = 32;
							}
							else if (strType == "和英辞典")
							{
								bi.bookTypeID = 48;
							}
							else if (strType == "現代用語辞典")
							{
								bi.bookTypeID = 64;
							}
							else if (strType == "百科事典")
							{
								bi.bookTypeID = 80;
							}
							else if (strType == "一般書物")
							{
								bi.bookTypeID = 96;
							}
							else if (strType == "類語辞典")
							{
								bi.bookTypeID = 112;
							}
							else
							{
								// 未定義はすべて一般書物
								bi.bookTypeID = 96;
							}

							// Copies the values read so far, so GaijiFile, GaijiMapFile or
							// IndexFile lines that come after this Book do not reach it.
							bi.gaijiFont = strGaijiFile;
							bi.gaijiMap = strGaijiMapFile;
							bi.indexFile = strIndexFile;

							if ((bi.copyright.Length == 0) && (strCPYRT.Length > 0))
							{
								bi.copyright = strCPYRT;
							}
							booklist.Add(bi);
						}
						else if (name == "Size")
						{
							// Only the fourth semicolon-separated field is used, so the value
							// needs at least four fields.
							string[] par = value.Split(';');
							this.convertOpt.maxStringT = int.Parse(par[3]);
						}
						else if (name == "Source")
						{
							// The Source value is file;title;code;type, where '_' as the title
							// leaves it unset. Four fields are required.
							string[] par = value.Split(';');
							SourceInfo source = new SourceInfo();
							source.inFile = par[0];
							if (par[1] != "_")
							{
								source.title = par[1];
							}
							string strCode = par[2];
							string strType = par[3];
							// Type names not listed here get sourceTypeID 0.
							if (strType == "JEPAX")
							{
								source.sourceTypeID = 1;
							}
							else if (strType == "PDICB")
							{
								source.sourceTypeID = 6;
							}
							else if (strType == "PDIC")
							{
								source.sourceTypeID = 2;
							}
							else if (strType == "PDIC1")
							{
								source.sourceTypeID = 5;
							}
							else if (strType == "EIJIRO")
							{
								source.sourceTypeID = 3;
							}
							else if (strType == "PLAIN")
							{
								source.sourceTypeID = 4;
							}
							else
							{
								source.sourceTypeID = 0;
							}
							// A Source line read before any Book is dropped. Otherwise it joins
							// the last Book read, so Source lines must follow their Book.
							if (booklist.Count > 0)
							{
								booklist[booklist.Count-1].source.Add(source);
							}
						}
					}
				}
			}
			catch (FileNotFoundException ex)
			{
				// A missing file is only reported to the console, leaving the set in its cleared
				// state with default indexDef.
				Console.WriteLine(ex.Message);
			}
		}
	}
}
