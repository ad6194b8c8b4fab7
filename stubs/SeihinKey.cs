// スタブ（代替品）：製品切り替えキーの発行元の代わり。
// 切り替えキーはメーカーが発行するもので、ここでは入手できない。この代替品は入力できる
// キーを渡さない（空のキー2つ）ので、Seihin での切り替えはすべて拒否される。
using System;

namespace SimpleGraphV2
{
    static class SeihinKey
    {
        // Seihin に渡す "key1,key2"
        public static String GetKeys()
        {
            return ",";
        }
    }
}
