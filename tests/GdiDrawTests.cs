using System;
using System.Drawing;
using GdiDraw;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class GdiDrawTests
    {
        [Fact]
        public void Smoke()
        {
            Assert.Equal(Color.Teal.ToArgb(), new PrtColor().ExcelColorToBrushColor(14, "AREA").Color.ToArgb());
        }
    }
}
