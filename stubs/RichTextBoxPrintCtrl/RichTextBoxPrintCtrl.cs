// Stand-in for the RichTextBoxPrintCtrl control library the program links (outside code). It is a
// plain RichTextBox whose Print lays the text out line by line with the control's font, since the
// Win32 EM_FORMATRANGE route does not exist under Mono. Per-run fonts and colours are not printed.
// The page is laid out in points: Mono's printer Graphics draws text in points in its default unit
// while the margins are in hundredths of an inch.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace RichTextBoxPrintCtrl
{
    public class RichTextBoxPrintCtrl : RichTextBox
    {
        public RichTextBoxPrintCtrl()
        {
        }

        /// <summary>
        /// Draws the text from charFrom into the page's margin bounds and returns the index of the
        /// first character not printed: charTo once everything up to it is on paper.
        /// </summary>
        public int Print(int charFrom, int charTo, PrintPageEventArgs e)
        {
            string sText = this.Text;
            charTo = Math.Min(charTo, sText.Length);
            e.Graphics.PageUnit = GraphicsUnit.Point;
            Rectangle rMargin = e.MarginBounds;
            RectangleF rBounds = new RectangleF(rMargin.X * 0.72f, rMargin.Y * 0.72f, rMargin.Width * 0.72f, rMargin.Height * 0.72f);
            float fLine = this.Font.GetHeight(e.Graphics);
            float y = rBounds.Top;
            int iPos = charFrom;
            using (Brush oBrush = new SolidBrush(this.ForeColor))
            {
                // The first line of a page is always printed, so every call moves on.
                while (iPos < charTo && (y == rBounds.Top || y + fLine <= rBounds.Bottom))
                {
                    int iEnd = sText.IndexOf('\n', iPos, charTo - iPos);
                    if (iEnd < 0) iEnd = charTo;
                    int iFit = this.FitLine(e.Graphics, sText, iPos, iEnd, rBounds.Width);
                    e.Graphics.DrawString(sText.Substring(iPos, iFit - iPos).TrimEnd('\r'), this.Font, oBrush, rBounds.Left, y);
                    y += fLine;
                    iPos = iFit;
                    if (iPos == iEnd && iEnd < charTo) iPos++;
                }
            }
            return iPos;
        }

        // End of the longest run from iStart that fits the width, broken after a space where one
        // is, else between characters; at least one character.
        private int FitLine(Graphics g, string sText, int iStart, int iEnd, float fWidth)
        {
            if (iStart >= iEnd) return iEnd;
            int iFit = iStart;
            while (iFit < iEnd)
            {
                int iNext = sText.IndexOf(' ', iFit, iEnd - iFit);
                iNext = iNext < 0 ? iEnd : iNext + 1;
                if (g.MeasureString(sText.Substring(iStart, iNext - iStart).TrimEnd(), this.Font).Width > fWidth) break;
                iFit = iNext;
            }
            if (iFit == iStart)
            {
                iFit = iStart + 1;
                while (iFit < iEnd && g.MeasureString(sText.Substring(iStart, iFit + 1 - iStart), this.Font).Width <= fWidth) iFit++;
            }
            return iFit;
        }
    }
}
