/*
 * Turns an integer colour code into GDI+ drawing colours: a SolidBrush for filling and a Color for
 * lines. Codes 1 to 56 go through a fixed switch table of named colours. Codes 0 and 57 to 100
 * fall to a default. Any code below 0 or above 100 is read as a packed 32-bit ARGB value:
 * getColorFromInt splits it with getByteFromInt into alpha, red, green and blue bytes, from the
 * highest byte to the lowest. The class keeps no state, so its methods can be called in any order
 * on any instance.
 */
using System;
using System.Drawing;

namespace GdiDraw
{
    /// <summary>
    /// Has no fields or constructor logic, so every instance gives the same result for the same
    /// input.
    /// </summary>
    public class PrtColor
    {
        //===============================
        //		色ブラシへ変換
        //===============================
        public SolidBrush ExcelColorToBrushColor(int excelnum, string typ)
        {
            SolidBrush tmpcolor;  //域内
            // Both bounds are exclusive tests, so 0 and 100 stay inside the table range. Since
            // only 1 to 56 have cases, 0 and 57 to 100 go to the default branch instead of being
            // decoded as ARGB.
            if (excelnum < 0 || 100 < excelnum) //==============================始
            {
                // This is the only branch that creates a new brush. Every table and default branch
                // returns the shared stock instance from Brushes. For example, -16776961
                // (0xFF0000FF) decodes to A=255, R=0, G=0, B=255, an opaque blue brush.
                return new SolidBrush(getColorFromInt(excelnum));
            }
            // Each Brushes property returns a SolidBrush typed as Brush, so the cast in every case
            // succeeds. The names in the trailing comments are labels only; the brush actually
            // used is the one on the code line.
            switch (excelnum) {
                case 1:
                    tmpcolor = (SolidBrush)Brushes.Black;   
                    break;
                case 2:
                    tmpcolor = (SolidBrush)Brushes.White;
                    break;
                case 3:
                    tmpcolor = (SolidBrush)Brushes.Red;
                    break;
                case 4:
                    tmpcolor = (SolidBrush)Brushes.LawnGreen;
                    break;
                case 5:
                    tmpcolor = (SolidBrush)Brushes.Blue;
                    break;
                case 6:
                    tmpcolor = (SolidBrush)Brushes.Yellow;
                    break;
                case 7:
                    tmpcolor = (SolidBrush)Brushes.Magenta;
                    break;
                case 8:
                    tmpcolor = (SolidBrush)Brushes.Cyan;
                    break;
                case 9:
                    tmpcolor = (SolidBrush)Brushes.Brown;
                    break;
                case 10:
                    tmpcolor = (SolidBrush)Brushes.Green;
                    break;
                case 11:
                    tmpcolor = (SolidBrush)Brushes.DarkBlue;
                    break;
                case 12:
                    // Code 12 gives OliveDrab here, while ExcelColorToLineColor gives Khaki for
                    // the same code, so fill and line colours differ for 12.
                    tmpcolor = (SolidBrush)Brushes.OliveDrab;   //khaki dark khaki
                    break;
                case 13:
                    tmpcolor = (SolidBrush)Brushes.Purple;
                    break;
                case 14:
                    // Code 14 gives Teal here, while ExcelColorToLineColor gives DarkGreen, so
                    // fill and line colours also differ for 14.
                    tmpcolor = (SolidBrush)Brushes.Teal;
                    break;
                case 15:
                    tmpcolor = (SolidBrush)Brushes.LightGray;
                    break;
                case 16:
                    tmpcolor = (SolidBrush)Brushes.DarkGray;
                    break;
                case 17:
                    tmpcolor = (SolidBrush)Brushes.MediumPurple;
                    break;
                case 18:
                    tmpcolor = (SolidBrush)Brushes.MediumVioletRed;
                    break;
                case 19:
                    tmpcolor = (SolidBrush)Brushes.Ivory;
                    break;
                case 20:
                    tmpcolor = (SolidBrush)Brushes.AliceBlue;
                    break;
                case 21:
                    // Several codes share one colour: 21 repeats 13 (Purple), 23, 32 and 55 repeat
                    // 5 (Blue), 26 repeats 7, 27 repeats 6, 28 repeats 8, and 30 and 53 repeat 9.
                    // A reverse lookup from colour to code is therefore not unique.
                    tmpcolor = (SolidBrush)Brushes.Purple;
                    break;
                case 22:
                    tmpcolor = (SolidBrush)Brushes.LightCoral;
                    break;
                case 23:
                    tmpcolor = (SolidBrush)Brushes.Blue;
                    break;
                case 24:
                    tmpcolor = (SolidBrush)Brushes.Gainsboro;
                    break;
                case 25:
                    tmpcolor = (SolidBrush)Brushes.Navy;
                    break;
                case 26:
                    tmpcolor = (SolidBrush)Brushes.Magenta;     //Fuchsia マゼンタ
                    break;
                case 27:
                    tmpcolor = (SolidBrush)Brushes.Yellow;      // LemonChiffon　レモンシフォン
                    break;
                case 28:
                    tmpcolor = (SolidBrush)Brushes.Cyan;       //AliceBlue アリスブルー
                    break;
                case 29:
                    tmpcolor = (SolidBrush)Brushes.DarkMagenta;//Purple パープル
                    break;
                case 30:
                    tmpcolor = (SolidBrush)Brushes.Brown;       //MaroonR　マルーン
                    break;
                case 31:
                    tmpcolor = (SolidBrush)Brushes.Teal;        // Teal  ティール
                    break;
                case 32:
                    tmpcolor = (SolidBrush)Brushes.Blue;        //DarkCobaltBlue　ダークブルー
                    break;
                case 33:
                    tmpcolor = (SolidBrush)Brushes.DarkTurquoise;    // SkyBlue　スカイブルー
                    break;
                case 34:
                    tmpcolor = (SolidBrush)Brushes.AliceBlue;   // LightTurquoise  ターコイズ
                    break;
                case 35:
                    tmpcolor = (SolidBrush)Brushes.Azure;       // LightGreen　ごく淡いみどり
                    break;
                case 36:
                    tmpcolor = (SolidBrush)Brushes.LightYellow;   // LightYellow　ごく淡い黄色
                    break;
                //37 セパレート? cream?
                case 37:
                    tmpcolor = (SolidBrush)Brushes.PaleTurquoise;    // PaleTurquoise　ごくうすい青
                    break;
                case 38:
                    tmpcolor = (SolidBrush)Brushes.Pink;        //Pink　ピンク
                    break;
                case 39:
                    tmpcolor = (SolidBrush)Brushes.Plum;        // Plum　プラム
                    break;
                case 40:
                    tmpcolor = (SolidBrush)Brushes.NavajoWhite; //  Peach? 　白とピンク
                    break;
                case 41:
                    tmpcolor = (SolidBrush)Brushes.CornflowerBlue;   // Periwinkle　明るい青
                    break;
                case 42:
                    tmpcolor = (SolidBrush)Brushes.Aqua;        //Aqua　水色
                    break;
                case 43:
                    tmpcolor = (SolidBrush)Brushes.Chartreuse;  // Lime　ライム
                    break;
                case 44:
                    tmpcolor = (SolidBrush)Brushes.Gold;        // Gold　ゴールド
                    break;
                case 45:
                    tmpcolor = (SolidBrush)Brushes.Orange;      //LightOrange　明るいオレンジ
                    break;
                case 46:
                    tmpcolor = (SolidBrush)Brushes.DarkOrange;   //Orange　オレンジ
                    break;
                case 47:
                    tmpcolor = (SolidBrush)Brushes.SlateGray;   // BlueGray 青灰？　青っぽい灰色
                    break;
                case 48:
                    tmpcolor = (SolidBrush)Brushes.Silver;      // Gray40　40%灰色
                    break;
                case 49:
                    tmpcolor = (SolidBrush)Brushes.DarkSlateBlue;    // DarkTeal　明るいこげ茶
                    break;
                case 50:
                    tmpcolor = (SolidBrush)Brushes.SeaGreen;    // SeaGreen　オリーブ
                    break;
                case 51:
                    tmpcolor = (SolidBrush)Brushes.DarkGreen;   // DarkGreen　こげ茶
                    break;
                case 52:
                    tmpcolor = (SolidBrush)Brushes.Olive;       // DarkOlive　けたかいこげ茶
                    break;
                case 53:
                    tmpcolor = (SolidBrush)Brushes.Brown;       //RWod   赤っぽいこげ茶
                    break;
                case 54:
                    tmpcolor = (SolidBrush)Brushes.MediumVioletRed;     // Mauve 赤紫
                    break;
                case 55:
                    tmpcolor = (SolidBrush)Brushes.Blue;        //Periwinkle1 明るい紫 
                    break;
                case 56:
                    tmpcolor = (SolidBrush)Brushes.DarkSlateGray;   // DarkPurple　こげ茶

                    break;
                default:
                    // This is the only place typ is read. It uses string equality, which is
                    // case-sensitive, so only the exact text "AREA" gives LightGray. "area", a
                    // null typ, or any other text gives Black. Codes 0 and 57 to 100 reach this
                    // branch.
                    if (typ == "AREA")
                    {
                        tmpcolor = (SolidBrush)Brushes.LightGray;
                    }
                    else
                    {
                        tmpcolor = (SolidBrush)Brushes.Black;
                    }
                    break;
            }

            return tmpcolor;
        }



        /// <summary>
        /// Returns one byte of ss, where num 0 is the highest byte (bits 24–31), 1 is bits 16–23, 2
        /// is bits 8–15 and 3 is the lowest byte. getColorFromInt passes only 0 to 3; any num above
        /// 2 takes the last-byte mask.
        /// </summary>
        public byte getByteFromInt(int ss, int num)
        {

            int t = 0;
            int d = 0;


            // This is the shift distance that moves the chosen byte down to bits 0–7: num 0 gives
            // 24, 1 gives 16, 2 gives 8 and 3 gives 0.
            d = (3 - num) * 8;

            if (num == 0)
            {
                // No mask is applied for the top byte because shifting right by 24 already drops
                // the lower three bytes.
                t = ss;
            }
            else if (num == 1)
            {
                t = ss & 0x00ff0000;
            }
            else if (num == 2)
            {
                t = ss & 0x0000ff00;
            }
            else
            { //0x00000ff
                // With num 3 the shift distance is 0, so this mask alone produces the result.
                t = ss & 0x000000ff;
            }


            // On int, >> is an arithmetic shift. For num 0 with a negative ss the sign bit is
            // copied into the upper bits, e.g. 0xFF0000FF >> 24 gives 0xFFFFFFFF.
            t = t >> d; //指定した桁を最下位の桁へ移動させる
            // This mask removes the copied sign bits, so 0xFFFFFFFF becomes 0xFF (255). Without
            // it, the cast to byte would still keep only the low 8 bits, but t would not be within
            // 0–255 before the cast.
            t = t & 0x000000ff;


            return (byte)t;

        }



        /// <summary>
        /// Reads tt as 0xAARRGGBB and rebuilds it with Color.FromArgb, one getByteFromInt call per
        /// channel. A value above 100 whose top byte is 0 decodes with alpha 0. For example,
        /// 16711680 (0x00FF0000) gives A=0, R=255, G=0, B=0.
        /// </summary>
        public Color getColorFromInt(int tt)
        {

            byte a = getByteFromInt(tt, 0);
            byte r = getByteFromInt(tt, 1);
            byte g = getByteFromInt(tt, 2);
            byte b = getByteFromInt(tt, 3);


            // Every argument is a byte, so FromArgb always receives values in 0–255.
            return Color.FromArgb(a, r, g, b);
        }


        //=====================================
        //		線色へ変換（Excelカラーを）
        //=====================================
        public Color ExcelColorToLineColor(int excelnum)
        {

            // Holds the value chosen by the switch. Every path through the switch assigns it
            // before it is returned.
            Color tmpcolor;  //域内
            // Uses the same range rule as ExcelColorToBrushColor, so a code above 100 or below 0
            // decodes to the same ARGB colour in both methods.
            if (excelnum < 0 || 100 < excelnum) //==============================始
            {
                // Returns the Color value directly. Unlike the brush method, nothing is allocated
                // on this path.
                return getColorFromInt(excelnum);
            }

            // Codes 1 to 56 mirror the brush table one for one, apart from 12 (Khaki) and 14
            // (DarkGreen), so a shape can be filled and outlined from the same code.
            switch (excelnum)
            {
                case 1:
                    tmpcolor = Color.Black;
                    break;
                case 2:
                    tmpcolor = Color.White;
                    break;
                case 3:
                    tmpcolor = Color.Red;
                    break;
                case 4:
                    tmpcolor = Color.LawnGreen;
                    break;
                case 5:
                    tmpcolor = Color.Blue;
                    break;
                case 6:
                    tmpcolor = Color.Yellow;
                    break;
                case 7:
                    tmpcolor = Color.Magenta;
                    break;
                case 8:
                    tmpcolor = Color.Cyan;
                    break;
                case 9:
                    tmpcolor = Color.Brown;
                    break;
                case 10:
                    tmpcolor = Color.Green;
                    break;
                case 11:
                    tmpcolor = Color.DarkBlue;
                    break;
                case 12:
                    tmpcolor = Color.Khaki;
                    break;
                case 13:
                    tmpcolor = Color.Purple;
                    break;
                case 14:
                    tmpcolor = Color.DarkGreen;
                    break;
                case 15:
                    tmpcolor = Color.LightGray;
                    break;
                case 16:
                    tmpcolor = Color.DarkGray;
                    break;
                case 17:
                    tmpcolor = Color.MediumPurple;
                    break;
                case 18:
                    tmpcolor = Color.MediumVioletRed;
                    break;
                case 19:
                    tmpcolor = Color.Ivory;
                    break;
                case 20:
                    tmpcolor = Color.AliceBlue;
                    break;
                case 21:
                    tmpcolor = Color.Purple;
                    break;
                case 22:
                    tmpcolor = Color.LightCoral;
                    break;
                case 23:
                    tmpcolor = Color.Blue;
                    break;
                case 24:
                    tmpcolor = Color.Gainsboro;
                    break;
                case 25:
                    tmpcolor = Color.Navy;
                    break;
                case 26:
                    tmpcolor = Color.Magenta;     //Fuchsia マゼンタ
                    break;
                case 27:
                    tmpcolor = Color.Yellow;      // LemonChiffon　レモンシフォン
                    break;
                case 28:
                    tmpcolor = Color.Cyan;       //AliceBlue アリスブルー
                    break;
                case 29:
                    tmpcolor = Color.DarkMagenta;//Purple パープル
                    break;
                case 30:
                    tmpcolor = Color.Brown;       //MaroonR　マルーン
                    break;
                case 31:
                    tmpcolor = Color.Teal;        // Teal  ティール
                    break;
                case 32:
                    tmpcolor = Color.Blue;        //DarkCobaltBlue　ダークブルー
                    break;
                case 33:
                    tmpcolor = Color.DarkTurquoise;    // SkyBlue　スカイブルー
                    break;
                case 34:
                    tmpcolor = Color.AliceBlue;   // LightTurquoise  ターコイズ
                    break;
                case 35:
                    tmpcolor = Color.Azure;       // LightGreen　ごく淡いみどり
                    break;
                case 36:
                    tmpcolor = Color.LightYellow;   // LightYellow　ごく淡い黄色
                    break;
                //37 セパレート? cream?
                case 37:
                    tmpcolor = Color.PaleTurquoise;    // PaleTurquoise　ごくうすい青
                    break;
                case 38:
                    tmpcolor = Color.Pink;        //Pink　ピンク
                    break;
                case 39:
                    tmpcolor = Color.Plum;        // Plum　プラム
                    break;
                case 40:
                    tmpcolor = Color.NavajoWhite; //  Peach? 　白とピンク
                    break;
                case 41:
                    tmpcolor = Color.CornflowerBlue;   // Periwinkle　明るい青
                    break;
                case 42:
                    tmpcolor = Color.Aqua;        //Aqua　水色
                    break;
                case 43:
                    tmpcolor = Color.Chartreuse;  // Lime　ライム
                    break;
                case 44:
                    tmpcolor = Color.Gold;        // Gold　ゴールド
                    break;
                case 45:
                    tmpcolor = Color.Orange;      //LightOrange　明るいオレンジ
                    break;
                case 46:
                    tmpcolor = Color.DarkOrange;   //Orange　オレンジ
                    break;
                case 47:
                    tmpcolor = Color.SlateGray;   // BlueGray 青灰？　青っぽい灰色
                    break;
                case 48:
                    tmpcolor = Color.Silver;      // Gray40　40%灰色
                    break;
                case 49:
                    tmpcolor = Color.DarkSlateBlue;    // DarkTeal　明るいこげ茶
                    break;
                case 50:
                    tmpcolor = Color.SeaGreen;    // SeaGreen　オリーブ
                    break;
                case 51:
                    tmpcolor = Color.DarkGreen;   // DarkGreen　こげ茶
                    break;
                case 52:
                    tmpcolor = Color.Olive;       // DarkOlive　けたかいこげ茶
                    break;
                case 53:
                    tmpcolor = Color.Brown;       //RWod   赤っぽいこげ茶
                    break;
                case 54:
                    tmpcolor = Color.MediumVioletRed;     // Mauve 赤紫
                    break;
                case 55:
                    tmpcolor = Color.Blue;        //Periwinkle1 明るい紫 
                    break;
                case 56:
                    tmpcolor = Color.DarkSlateGray;   // DarkPurple　こげ茶

                    break;
                default:
                    // There is no type argument here, so 0 and 57 to 100 always give Black. Only
                    // ExcelColorToBrushColor can return LightGray as its default.
                    tmpcolor = Color.Black;

                    break;
            }
            // Returns a Color struct by value, so callers get their own copy and nothing here
            // needs disposing.
            return tmpcolor;
        }






    }
}
