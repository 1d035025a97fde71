/*
 * Picks the largest font that fits a text into a given width. getAutoFont and getAutoFontSize walk
 * the size table from largest to smallest, building each candidate in the fixed face with the
 * style flags from getFontStyle. Each candidate's width is measured by getWidthSize on a scratch
 * bitmap, and the first size that fits wins. getAutoFont returns the fitting font through its ref
 * parameter, while getAutoFontSize returns only the size.
 */
namespace braderel
{
    class mojiHenshu
    {
        private const string c_FontName = "MS UI Gothic";

        //書きたいフォントのサイズを代入
        static float[] c_fSize = new float[] { 36.0f, 32.0f, 28.0f, 26.0f, 24.0f, 22.0f, 20.0f, 18.0f, 16.0f, 14.0f, 12.0f, 11.0f, 10.0f };

        //==============================================================
        //  文字列書き込み help
        //==============================================================
        public static void getAutoFont(string str, int width, int mojiTai, bool chkBold, bool chkUnder, ref System.Drawing.Font font)
        {
            System.Drawing.Font newFont;
            System.Drawing.FontStyle style = getFontStyle(mojiTai, chkBold, chkUnder);
            int fitSizeWidth = 0;

            //指定したフォントのサイズから順次サイズを落とし、枠いっぱいの最大範囲とする
            foreach (float cfSize in c_fSize)
            {
                newFont = new System.Drawing.Font(c_FontName, cfSize, style);

                fitSizeWidth = getWidthSize(str, newFont);
                // The 14 px leaves a 7 px margin on each side, so with width 200 the text must
                // measure at most 186 px.
                if (fitSizeWidth <= width - 14)  //-14num 左右7pxずつ 計14pxあける
                {
                    // The caller owns this font, because only rejected candidates are disposed
                    // below.
                    font = newFont;
                    return;
                }
                newFont.Dispose();
            }
            // If no size fits, font keeps whatever the caller passed in.
            return;
        }

        // 文字列書き込み help
        public static System.Drawing.FontStyle getFontStyle(int mojiTai, bool chkBold, bool chkUnder)
        {
            System.Drawing.FontStyle style = System.Drawing.FontStyle.Regular;
            // Only the value 1 adds italic; any other mojiTai value leaves the text upright.
            if (mojiTai == 1)
            {
                style = style | System.Drawing.FontStyle.Italic;
            }
            if (chkBold == true)
            {
                style = style | System.Drawing.FontStyle.Bold;
            }
            if (chkUnder == true)
            {
                style = style | System.Drawing.FontStyle.Underline;
            }
            return (style);
        }

        //枠の指定サイズに応じたフォントサイズを決定するメソッド
        private static float getAutoFontSize(string str, int width, int mojiTai, bool chkBold, bool chkUnder)
        {
            float retFont = 0f;
            int fitSizeWidth = 0;
            System.Drawing.FontStyle style = getFontStyle(mojiTai, chkBold, chkUnder);

            //指定したフォントのサイズから順次サイズを落とし、枠に収まる最大範囲とする
            foreach (float cfSize in c_fSize)
            {
                retFont = cfSize;
                System.Drawing.Font newFont = new System.Drawing.Font(c_FontName, retFont, style);
                fitSizeWidth = getWidthSize(str, newFont);
                newFont.Dispose();

                // Unlike getAutoFont, no side margin is subtracted here.
                if (fitSizeWidth <= width)
                {
                    break;
                }
            }
            // If nothing fits, the loop ends on the last entry, so 10.0 is returned instead of 0.
            return retFont;
        }

        //そのフォントサイズでの文字列の幅を取得するメソッド
        private static int getWidthSize(string str, System.Drawing.Font fnt)
        {
            //描画する文字サイズを取得するため、bitmapを準備
            System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(100, 100);

            //文字描きに使うGraphicsを作る
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmp);

            //指定フォント、指定位置に文字列を描く
            System.Windows.Forms.TextRenderer.DrawText(g, str, fnt, new System.Drawing.Point(0, 0), System.Drawing.Color.Black, System.Windows.Forms.TextFormatFlags.NoPadding);

            //なぜか外で描くとサイズ取れないので、下のように更に指定。（原点、取得サイズ最大、余白）
            System.Drawing.Size sz = System.Windows.Forms.TextRenderer.MeasureText(g, str, fnt, new System.Drawing.Size(1000, 1000), System.Windows.Forms.TextFormatFlags.NoPadding | System.Windows.Forms.TextFormatFlags.SingleLine);

            //後始末
            g.Dispose();
            bmp.Dispose();

            // Only the width is used; the measurement is of a single line within a 1000 by 1000
            // bound, without padding.
            return sz.Width;
        }
    }
}
