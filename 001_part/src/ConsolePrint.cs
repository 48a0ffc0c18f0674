/*
 * Prints six pages of red text through a PrintDocument whose page handler decides whether another
 * page follows.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;

public class ConsolePrint
{
    private PrintDocument doc;
    private int nPages = 5;

    public ConsolePrint()
    {
        doc = new PrintDocument();
        doc.PrintPage += new PrintPageEventHandler(doc_PrintPage);
        doc.Print();
    }

    private void doc_PrintPage(System.Object sender, PrintPageEventArgs e)
    {
        string text = "Stampare Hello World!";
        using (Font printFont = new Font("Arial", 20))
        {
            e.Graphics.DrawString(text, printFont, Brushes.Red, 0, 0);
        }
        // Post-decrement tests the old value: 5 to 1 request more pages, the sixth call sees 0, so
        // six pages print.
        if (nPages-- > 0)
        {
            e.HasMorePages = true;
        }
    }

    [STAThread]
    private static void Main()
    {
        new ConsolePrint();
    }
}
