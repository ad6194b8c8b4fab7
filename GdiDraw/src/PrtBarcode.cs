using System;

namespace GdiDraw
{
    /// <summary>
    /// バーコード印字クラス。StiGdiDraw が生成するだけで、メンバーは呼ばれない。
    /// </summary>
    public class PrtBarcode
    {
    }
}
