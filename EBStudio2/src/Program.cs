using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EBStudio2
{
    static class Program
    {
        /// <summary>
        /// Loads the EBS file named by the first argument and opens the book dialog on each of its
        /// books in turn, or on a new book when there is no file or no book in it.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            BookSet bookSet = new BookSet();
            if (args.Length > 0)
            {
                bookSet.LoadEBSFile(args[0]);
            }
            List<BookInfo> books = bookSet.booklist;
            if (books.Count == 0)
            {
                books = new List<BookInfo> { new BookInfo() };
            }
            foreach (BookInfo bi in books)
            {
                using (BookDialog dlg = new BookDialog(bi, bookSet.basePath ?? ""))
                {
                    dlg.ShowDialog();
                }
            }
        }
    }
}
