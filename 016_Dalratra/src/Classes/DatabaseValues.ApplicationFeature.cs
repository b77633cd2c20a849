/*
 * Maps a command code, given as a string, to the application feature area it belongs to, using one
 * switch in this static partial part of DatabaseValues. The method keeps no state and needs no
 * call order: a caller passes a code and gets one yApplicationFeature value back. Codes are
 * grouped under Restaurant, Gym, Education, Assets, Accounting, Customizing, Manufacturing and HR,
 * and any code not listed falls to Accounting. Matching is by exact string, so the result depends
 * on the code being written exactly as it appears in the labels.
 */
using Elegant.Ui;
using System.Management;
using System.Windows.Forms;

using Dalratra.Forms;
using System.Net.NetworkInformation;
using System.Linq.Expressions;
using System.IO.Ports;

namespace Dalratra.Classes
{
    public static partial class DatabaseValues
    {

        /// <summary>
        /// Returns the feature area for Cmd by exact ordinal comparison against the literal labels
        /// below. No trimming or number parsing happens, so "92" maps to Education while "092" or "
        /// 92" matches no label and returns the default, Accounting. A null or empty Cmd also
        /// matches no label and returns Accounting, so the switch itself never throws on odd input
        /// and every result is one of the eight areas named here.
        /// </summary>
        public static yApplicationFeature GetFeatueType(string Cmd)
        {
            // C# rejects duplicate case labels at compile time, so each code sits in exactly one
            // group and the order of the groups cannot change a result. To move a code to another
            // area, delete its label here and add it to the new group; adding it without deleting
            // it will not compile.
            switch (Cmd)
            {
                // These seven codes map to Restaurant; for example, Cmd "810" matches the first
                // label and returns Restaurant.
                case "810":
                case "465":
                case "123":
                case "960":
                case "954":
                case "604":
                case "692":
                    return yApplicationFeature.Restaurant;
                // These six codes map to Gym.
                case "215":
                case "907":
                case "161":
                case "223":
                case "622":
                case "756":
                    return yApplicationFeature.Gym;
                // These eight codes map to Education. "92" is two characters with no padding,
                // unlike most three-digit labels.
                case "520":
                case "136":
                case "92":
                case "808":
                case "262":
                case "224":
                case "459":
                case "652":
                    return yApplicationFeature.Education;
                // These eight codes map to Assets, including the two-digit "61".
                case "850":
                case "633":
                case "600":
                case "441":
                case "861":
                case "61":
                case "563":
                case "752":
                    return yApplicationFeature.Assets;
                // This is the largest group, 249 codes mapped to Accounting, with single-digit
                // codes such as "0" and "5" written without padding. The default also returns
                // Accounting, so a code listed here gets the same result as an unlisted one. The
                // labels still matter when a code is moved, because it must be removed here before
                // it can be added to another group.
                case "57":
                case "583":
                case "422":
                case "418":
                case "879":
                case "547":
                case "138":
                case "985":
                case "20":
                case "291":
                case "417":
                case "631":
                case "1017":
                case "97":
                case "966":
                case "36":
                case "34":
                case "77":
                case "534":
                case "420":
                case "970":
                case "529":
                case "1013":
                case "31":
                case "0":
                case "1014":
                case "1098":
                case "590":
                case "399":
                case "323":
                case "393":
                case "959":
                case "70":
                case "707":
                case "900":
                case "501":
                case "242":
                case "374":
                case "423":
                case "230":
                case "513":
                case "310":
                case "571":
                case "5":
                case "292":
                case "971":
                case "321":
                case "733":
                case "897":
                case "927":
                case "251":
                case "676":
                case "829":
                case "795":
                case "781":
                case "715":
                case "658":
                case "975":
                case "345":
                case "964":
                case "1196":
                case "500":
                case "468":
                case "388":
                case "202":
                case "453":
                case "467":
                case "391":
                case "665":
                case "1206":
                case "542":
                case "516":
                case "52":
                case "910":
                case "1021":
                case "1022":
                case "771":
                case "528":
                case "544":
                case "647":
                case "470":
                case "675":
                case "351":
                case "406":
                case "356":
                case "322":
                case "670":
                case "891":
                case "466":
                case "575":
                case "231":
                case "618":
                case "746":
                case "957":
                case "898":
                case "33":
                case "17":
                case "41":
                case "517":
                case "967":
                case "730":
                case "700":
                case "867":
                case "951":
                case "636":
                case "577":
                case "929":
                case "849":
                case "531":
                case "713":
                case "1234":
                case "778":
                case "99":
                case "659":
                case "548":
                case "181":
                case "360":
                case "1091":
                case "1093":
                case "1195":
                case "965":
                case "914":
                case "1096":
                case "1148":
                case "629":
                case "630":
                case "581":
                case "693":
                case "594":
                case "89":
                case "525":
                case "588":
                case "938":
                case "870":
                case "82":
                case "385":
                case "499":
                case "883":
                case "796":
                case "660":
                case "791":
                case "396":
                case "357":
                case "672":
                case "655":
                case "828":
                case "880":
                case "79":
                case "29":
                case "725":
                case "663":
                case "266":
                case "456":
                case "799":
                case "592":
                case "478":
                case "389":
                case "304":
                case "72":
                case "990":
                case "12":
                case "841":
                case "464":
                case "413":
                case "859":
                case "623":
                case "991":
                case "905":
                case "559":
                case "86":
                case "903":
                case "535":
                case "400":
                case "538":
                case "62":
                case "25":
                case "582":
                case "68":
                case "69":
                case "601":
                case "602":
                case "505":
                case "845":
                case "493":
                case "42":
                case "375":
                case "84":
                case "305":
                case "792":
                case "100":
                case "580":
                case "720":
                case "1150":
                case "1151":
                case "1199":
                case "667":
                case "110":
                case "949":
                case "788":
                case "518":
                case "190":
                case "1200":
                case "1201":
                case "1191":
                case "1202":
                case "851":
                case "739":
                case "1149":
                case "1157":
                case "555":
                case "769":
                case "1159":
                case "734":
                case "818":
                case "49":
                case "46":
                case "283":
                case "353":
                case "271":
                case "239":
                case "613":
                case "324":
                case "233":
                case "643":
                case "979":
                case "298":
                case "681":
                case "761":
                case "378":
                case "902":
                case "485":
                case "1143":
                case "674":
                case "885":
                case "91":
                case "830":
                case "383":
                case "1209":
                case "1210":
                case "1208":
                case "1211":
                case "1212":
                case "564":
                case "560":
                case "1243":
                case "827":
                case "758":
                case "904":
                case "1213":
                    return yApplicationFeature.Accounting;
                // Only these two codes, "9" and "853", map to Customizing.
                case "9":
                case "853":
                    return yApplicationFeature.Customizing;
                // These four codes map to Manufacturing.
                case "1244":
                case "751":
                case "824":
                case "934":
                    return yApplicationFeature.Manufacturing;
                // A second, smaller Accounting group of five codes. It returns the same value as
                // the large group above, so a code gives the same result whichever of the two
                // lists holds it.
                case "1203":
                case "729":
                case "1205":
                case "1207":
                case "723":
                    return yApplicationFeature.Accounting;
                // These four codes map to HR.
                case "487":
                case "572":
                case "833":
                case "1246":
                    return yApplicationFeature.HR;
                // A second HR group of 22 codes, returning the same value as the group above. It
                // includes the single-digit codes "2", "8" and "4"; these match only the exact
                // one-character strings.
                case "415":
                case "624":
                case "743":
                case "787":
                case "834":
                case "832":
                case "871":
                case "1103":
                case "495":
                case "2":
                case "8":
                case "508":
                case "507":
                case "504":
                case "566":
                case "857":
                case "664":
                case "731":
                case "1044":
                case "638":
                case "4":
                case "39":
                    return yApplicationFeature.HR;
                // Any code not listed, including null, the empty string and padded forms such as
                // "04", returns Accounting. For example, "3" has no label here, so it falls
                // through to this branch and is reported as Accounting, like the codes listed in
                // the two Accounting groups.
                default:
                    return yApplicationFeature.Accounting;
            }
        }
    }
}
