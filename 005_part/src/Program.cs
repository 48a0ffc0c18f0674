/*
 * Prints a single page of red text through the default printer: Main builds the object, and the
 * constructor attaches the page handler before starting the print.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;

public class ConsolePrint
{

	private PrintDocument doc;

	public ConsolePrint()
	{
		doc = new PrintDocument();
		doc.PrintPage += new PrintPageEventHandler(doc_PrintPage);
		// Raises PrintPage; HasMorePages is never set to true, so exactly one page prints.
		doc.Print();
	}

	private void doc_PrintPage(object sender, PrintPageEventArgs e)
	{
		string text = "Stampare Hello World!";
		using (Font font = new Font("Arial", 20f))
		{
			// Drawing starts at the top-left corner of the page's printable area.
			e.Graphics.DrawString(text, font, Brushes.Red, 0f, 0f);
		}
	}
	
	[STAThread]
	private static void Main()
	{
		new ConsolePrint();
	}
}
