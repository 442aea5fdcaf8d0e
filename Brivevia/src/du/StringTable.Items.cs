namespace du
{
    using System.Text;

    /// <summary>
    /// Texts of the items an audit message points at: block 1045606..1047654.
    /// </summary>
    internal sealed partial class StringTable
    {
        internal static string aaig()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1045606, 16);
        }

        internal static string aaki()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1045622, 16);
        }

        internal static string aann()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1045638, 16);
        }

        internal static string abvh()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1045654, 16);
        }

        internal static string actk()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1045670, 16);
        }

        internal static string adrv()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1045686, 16);
        }

        internal static string adsk()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1045702, 16);
        }

        internal static string advf()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1045718, 16);
        }

        internal static string afhx()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1045734, 16);
        }

        internal static string afxl()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1045750, 16);
        }

        internal static string afya()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1045766, 16);
        }

        internal static string afyb()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1045782, 16);
        }

        internal static string afyc()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1045798, 16);
        }

        internal static string afyd()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1045814, 16);
        }

        internal static string afye()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1045830, 16);
        }

        internal static string afyf()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1045846, 16);
        }

        internal static string afyg()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1045862, 16);
        }

        internal static string afyh()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1045878, 16);
        }

        internal static string afyi()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1045894, 16);
        }

        internal static string afyj()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1045910, 16);
        }

        internal static string afyk()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1045926, 16);
        }

        internal static string afyl()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1045942, 16);
        }

        internal static string afym()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1045958, 16);
        }

        internal static string afyn()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1045974, 16);
        }

        internal static string afyo()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1045990, 16);
        }

        internal static string afyp()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046006, 16);
        }

        internal static string afyq()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046022, 16);
        }

        internal static string afyr()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046038, 16);
        }

        internal static string afys()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046054, 16);
        }

        internal static string afyt()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046070, 16);
        }

        internal static string afyu()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046086, 16);
        }

        internal static string afyv()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046102, 16);
        }

        internal static string afyw()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046118, 16);
        }

        internal static string afyx()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046134, 16);
        }

        internal static string afyz()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046150, 16);
        }

        internal static string afza()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046166, 16);
        }

        internal static string afzb()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046182, 16);
        }

        internal static string afzc()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046198, 16);
        }

        internal static string afzd()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046214, 16);
        }

        internal static string afze()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046230, 16);
        }

        internal static string afzf()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046246, 16);
        }

        internal static string afzg()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046262, 16);
        }

        internal static string afzh()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046278, 16);
        }

        internal static string afzi()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046294, 16);
        }

        internal static string afzj()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046310, 16);
        }

        internal static string afzk()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046326, 16);
        }

        internal static string afzl()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046342, 16);
        }

        internal static string afzm()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046358, 16);
        }

        internal static string afzn()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046374, 16);
        }

        internal static string afzo()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046390, 16);
        }

        internal static string afzp()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046406, 16);
        }

        internal static string afzq()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046422, 16);
        }

        internal static string afzr()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046438, 16);
        }

        internal static string afzs()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046454, 16);
        }

        internal static string afzt()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046470, 16);
        }

        internal static string afzu()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046486, 16);
        }

        internal static string afzv()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046502, 16);
        }

        internal static string afzw()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046518, 16);
        }

        internal static string afzx()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046534, 16);
        }

        internal static string afzy()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046550, 16);
        }

        internal static string afzz()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046566, 16);
        }

        internal static string agab()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046582, 16);
        }

        internal static string agac()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046598, 16);
        }

        internal static string agad()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046614, 16);
        }

        internal static string agae()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046630, 16);
        }

        internal static string agaf()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046646, 16);
        }

        internal static string agag()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046662, 16);
        }

        internal static string agah()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046678, 16);
        }

        internal static string agai()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046694, 16);
        }

        internal static string agaj()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046710, 16);
        }

        internal static string agak()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046726, 16);
        }

        internal static string agal()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046742, 16);
        }

        internal static string agam()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046758, 16);
        }

        internal static string agan()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046774, 16);
        }

        internal static string agao()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046790, 16);
        }

        internal static string agap()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046806, 16);
        }

        internal static string agav()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046822, 16);
        }

        internal static string zyv()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1046838, 16);
        }
    }
}
