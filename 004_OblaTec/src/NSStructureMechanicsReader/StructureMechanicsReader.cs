/*
 * Stores numeric values as public int and double fields, grouped into regions whose label number
 * reappears as the six-digit suffix of each field name. A field name joins a group prefix (cell_1
 * to cell_4) with a suffix. Each suffix appears in at least two groups, so fields that share a
 * suffix can be read side by side across the groups. The class has no methods or constructor:
 * callers assign and read the fields directly, in any order. Every field starts at 0 or 0.0, so a
 * value that was never set reads the same as a stored zero.
 */
using System.Xml.Serialization;
using System.Xml.XPath;

namespace NSStructureMechanicsReader
{
    public class StructureMechanicsReader
    {
        #region 工作表变量 - 262001 工作表
        /// <summary>
        /// In this region suffix 262001 appears in cell_1, cell_2 and cell_4, while 262002 appears
        /// only in cell_1 and cell_3. So cell_2 and cell_4 share one set of suffixes and cell_3
        /// holds the rest, a split that the 262101, 262201 and 272101 regions repeat.
        /// </summary>
        public int cell_1_262001;
        public int cell_1_262002;
        public double cell_2_262001;
        public double cell_3_262002;
        public int cell_4_262001;
        #endregion

        #region 工作表变量 - 262101 工作表
        /// <summary>
        /// cell_1 covers all eight suffixes 262101 to 262108 as ints. Each suffix then goes to
        /// exactly one of two branches: double cell_2 with a matching int cell_4 for 01, 02, 03,
        /// 05, 06 and 07, or double cell_3 alone for 04 and 08, so 6 + 2 = 8.
        /// </summary>
        public int cell_1_262101;
        public int cell_1_262102;
        public int cell_1_262103;
        public int cell_1_262104;
        public int cell_1_262105;
        public int cell_1_262106;
        public int cell_1_262107;
        public int cell_1_262108;
        public double cell_2_262101;
        public double cell_2_262102;
        public double cell_2_262103;
        public double cell_2_262105;
        public double cell_2_262106;
        public double cell_2_262107;
        /// <summary>
        /// These two cell_3 fields hold exactly the suffixes absent from cell_2 and cell_4, so in
        /// this region the two branches never share a suffix.
        /// </summary>
        public double cell_3_262104;
        public double cell_3_262108;
        public int cell_4_262101;
        public int cell_4_262102;
        public int cell_4_262103;
        public int cell_4_262105;
        public int cell_4_262106;
        public int cell_4_262107;
        #endregion

        #region 工作表变量 - 262201 工作表
        /// <summary>
        /// Same layout as the 262101 region with the suffixes moved to 2622xx: eight int cell_1
        /// fields, six double cell_2 fields with matching int cell_4, and double cell_3 for 262204
        /// and 262208.
        /// </summary>
        public int cell_1_262201;
        public int cell_1_262202;
        public int cell_1_262203;
        public int cell_1_262204;
        public int cell_1_262205;
        public int cell_1_262206;
        public int cell_1_262207;
        public int cell_1_262208;
        public double cell_2_262201;
        public double cell_2_262202;
        public double cell_2_262203;
        public double cell_2_262205;
        public double cell_2_262206;
        public double cell_2_262207;
        public double cell_3_262204;
        public double cell_3_262208;
        public int cell_4_262201;
        public int cell_4_262202;
        public int cell_4_262203;
        public int cell_4_262205;
        public int cell_4_262206;
        public int cell_4_262207;
        #endregion

        #region 工作表变量 - 262301 工作表
        /// <summary>
        /// Here the pattern changes: cell_1, cell_2 and cell_3 each cover all eight suffixes 262301
        /// to 262308, and cell_3 is int rather than double, so the group number alone does not tell
        /// a field's type.
        /// </summary>
        public int cell_1_262301;
        public int cell_1_262302;
        public int cell_1_262303;
        public int cell_1_262304;
        public int cell_1_262305;
        public int cell_1_262306;
        public int cell_1_262307;
        public int cell_1_262308;
        public double cell_2_262301;
        public double cell_2_262302;
        public double cell_2_262303;
        public double cell_2_262304;
        public double cell_2_262305;
        public double cell_2_262306;
        public double cell_2_262307;
        public double cell_2_262308;
        public int cell_3_262301;
        public int cell_3_262302;
        public int cell_3_262303;
        public int cell_3_262304;
        public int cell_3_262305;
        public int cell_3_262306;
        public int cell_3_262307;
        public int cell_3_262308;
        #endregion

        #region 工作表变量 - 262401 工作表
        /// <summary>
        /// A three-suffix region with the same int, double, int shape as the 262301 region,
        /// covering 262401 to 262403.
        /// </summary>
        public int cell_1_262401;
        public int cell_1_262402;
        public int cell_1_262403;
        public double cell_2_262401;
        public double cell_2_262402;
        public double cell_2_262403;
        public int cell_3_262401;
        public int cell_3_262402;
        public int cell_3_262403;
        #endregion

        #region 工作表变量 - 262501 工作表
        /// <summary>
        /// Only two groups here, int cell_1 and double cell_2, each over the six suffixes 262501 to
        /// 262506, with no cell_3 or cell_4.
        /// </summary>
        public int cell_1_262501;
        public int cell_1_262502;
        public int cell_1_262503;
        public int cell_1_262504;
        public int cell_1_262505;
        public int cell_1_262506;
        public double cell_2_262501;
        public double cell_2_262502;
        public double cell_2_262503;
        public double cell_2_262504;
        public double cell_2_262505;
        public double cell_2_262506;
        #endregion

        #region 工作表变量 - 263101 工作表
        /// <summary>
        /// Two groups of eight, int cell_1 and double cell_2 over 263101 to 263108; the 263201
        /// region has the same shape.
        /// </summary>
        public int cell_1_263101;
        public int cell_1_263102;
        public int cell_1_263103;
        public int cell_1_263104;
        public int cell_1_263105;
        public int cell_1_263106;
        public int cell_1_263107;
        public int cell_1_263108;
        public double cell_2_263101;
        public double cell_2_263102;
        public double cell_2_263103;
        public double cell_2_263104;
        public double cell_2_263105;
        public double cell_2_263106;
        public double cell_2_263107;
        public double cell_2_263108;
        #endregion

        #region 工作表变量 - 263201 工作表
        public int cell_1_263201;
        public int cell_1_263202;
        public int cell_1_263203;
        public int cell_1_263204;
        public int cell_1_263205;
        public int cell_1_263206;
        public int cell_1_263207;
        public int cell_1_263208;
        public double cell_2_263201;
        public double cell_2_263202;
        public double cell_2_263203;
        public double cell_2_263204;
        public double cell_2_263205;
        public double cell_2_263206;
        public double cell_2_263207;
        public double cell_2_263208;
        #endregion

        #region 工作表变量 - 263301 工作表
        /// <summary>
        /// The largest two-group region: sixteen suffixes, 263301 to 263316, in each of int cell_1
        /// and double cell_2, so 32 fields in all.
        /// </summary>
        public int cell_1_263301;
        public int cell_1_263302;
        public int cell_1_263303;
        public int cell_1_263304;
        public int cell_1_263305;
        public int cell_1_263306;
        public int cell_1_263307;
        public int cell_1_263308;
        public int cell_1_263309;
        public int cell_1_263310;
        public int cell_1_263311;
        public int cell_1_263312;
        public int cell_1_263313;
        public int cell_1_263314;
        public int cell_1_263315;
        public int cell_1_263316;
        public double cell_2_263301;
        public double cell_2_263302;
        public double cell_2_263303;
        public double cell_2_263304;
        public double cell_2_263305;
        public double cell_2_263306;
        public double cell_2_263307;
        public double cell_2_263308;
        public double cell_2_263309;
        public double cell_2_263310;
        public double cell_2_263311;
        public double cell_2_263312;
        public double cell_2_263313;
        public double cell_2_263314;
        public double cell_2_263315;
        public double cell_2_263316;
        #endregion

        #region 工作表变量 - 264101 工作表
        /// <summary>
        /// Nine suffixes, 264101 to 264109, each in int cell_1 and double cell_2.
        /// </summary>
        public int cell_1_264101;
        public int cell_1_264102;
        public int cell_1_264103;
        public int cell_1_264104;
        public int cell_1_264105;
        public int cell_1_264106;
        public int cell_1_264107;
        public int cell_1_264108;
        public int cell_1_264109;
        public double cell_2_264101;
        public double cell_2_264102;
        public double cell_2_264103;
        public double cell_2_264104;
        public double cell_2_264105;
        public double cell_2_264106;
        public double cell_2_264107;
        public double cell_2_264108;
        public double cell_2_264109;
        #endregion

        #region 工作表变量 - 265101 工作表
        /// <summary>
        /// cell_1 covers all ten suffixes 265101 to 265110 as ints. 265105 and 265110 go only to
        /// double cell_4, and the other eight suffixes go to both cell_2 and cell_3, which gives 8
        /// + 2 = 10.
        /// </summary>
        public int cell_1_265101;
        public int cell_1_265102;
        public int cell_1_265103;
        public int cell_1_265104;
        public int cell_1_265105;
        public int cell_1_265106;
        public int cell_1_265107;
        public int cell_1_265108;
        public int cell_1_265109;
        public int cell_1_265110;
        /// <summary>
        /// Unlike the 262101 region, cell_2 here is int and cell_3 is double, so code that copies
        /// values between regions has to check each field's declared type rather than its group
        /// number.
        /// </summary>
        public int cell_2_265101;
        public int cell_2_265102;
        public int cell_2_265103;
        public int cell_2_265104;
        public int cell_2_265106;
        public int cell_2_265107;
        public int cell_2_265108;
        public int cell_2_265109;
        public double cell_3_265101;
        public double cell_3_265102;
        public double cell_3_265103;
        public double cell_3_265104;
        public double cell_3_265106;
        public double cell_3_265107;
        public double cell_3_265108;
        public double cell_3_265109;
        /// <summary>
        /// These two cell_4 fields are double, while cell_4 in the 262101 and 272101 regions is
        /// int.
        /// </summary>
        public double cell_4_265105;
        public double cell_4_265110;
        #endregion

        #region 工作表变量 - 266101 工作表
        /// <summary>
        /// Six suffixes, 266101 to 266106, each in int cell_1, double cell_2 and int cell_3,
        /// matching the 262301 layout; the 272201 and 272301 regions repeat it with six and four
        /// suffixes.
        /// </summary>
        public int cell_1_266101;
        public int cell_1_266102;
        public int cell_1_266103;
        public int cell_1_266104;
        public int cell_1_266105;
        public int cell_1_266106;
        public double cell_2_266101;
        public double cell_2_266102;
        public double cell_2_266103;
        public double cell_2_266104;
        public double cell_2_266105;
        public double cell_2_266106;
        public int cell_3_266101;
        public int cell_3_266102;
        public int cell_3_266103;
        public int cell_3_266104;
        public int cell_3_266105;
        public int cell_3_266106;
        #endregion

        #region 工作表变量 - 266201 工作表
        /// <summary>
        /// Two groups over 266201 to 266206, int cell_1 and double cell_2, without the cell_3 of
        /// the previous region.
        /// </summary>
        public int cell_1_266201;
        public int cell_1_266202;
        public int cell_1_266203;
        public int cell_1_266204;
        public int cell_1_266205;
        public int cell_1_266206;
        public double cell_2_266201;
        public double cell_2_266202;
        public double cell_2_266203;
        public double cell_2_266204;
        public double cell_2_266205;
        public double cell_2_266206;
        #endregion

        #region 工作表变量 - 272101 工作表
        /// <summary>
        /// cell_1 holds eighteen int fields, 272101 to 272118. The suffixes split into fourteen (01
        /// to 07 and 10 to 16) that take double cell_2 plus int cell_4, and four (08, 09, 17, 18)
        /// that take double cell_3, so 14 + 4 = 18.
        /// </summary>
        public int cell_1_272101;
        public int cell_1_272102;
        public int cell_1_272103;
        public int cell_1_272104;
        public int cell_1_272105;
        public int cell_1_272106;
        public int cell_1_272107;
        public int cell_1_272108;
        public int cell_1_272109;
        public int cell_1_272110;
        public int cell_1_272111;
        public int cell_1_272112;
        public int cell_1_272113;
        public int cell_1_272114;
        public int cell_1_272115;
        public int cell_1_272116;
        public int cell_1_272117;
        public int cell_1_272118;
        public double cell_2_272101;
        public double cell_2_272102;
        public double cell_2_272103;
        public double cell_2_272104;
        public double cell_2_272105;
        public double cell_2_272106;
        public double cell_2_272107;
        public double cell_2_272110;
        public double cell_2_272111;
        public double cell_2_272112;
        public double cell_2_272113;
        public double cell_2_272114;
        public double cell_2_272115;
        public double cell_2_272116;
        /// <summary>
        /// These cell_3 fields are the four suffixes left out of cell_2 and cell_4, so each suffix
        /// has only one branch.
        /// </summary>
        public double cell_3_272108;
        public double cell_3_272109;
        public double cell_3_272117;
        public double cell_3_272118;
        public int cell_4_272101;
        public int cell_4_272102;
        public int cell_4_272103;
        public int cell_4_272104;
        public int cell_4_272105;
        public int cell_4_272106;
        public int cell_4_272107;
        public int cell_4_272110;
        public int cell_4_272111;
        public int cell_4_272112;
        public int cell_4_272113;
        public int cell_4_272114;
        public int cell_4_272115;
        public int cell_4_272116;
        #endregion

        #region 工作表变量 - 272201 工作表
        public int cell_1_272201;
        public int cell_1_272202;
        public int cell_1_272203;
        public int cell_1_272204;
        public int cell_1_272205;
        public int cell_1_272206;
        public double cell_2_272201;
        public double cell_2_272202;
        public double cell_2_272203;
        public double cell_2_272204;
        public double cell_2_272205;
        public double cell_2_272206;
        public int cell_3_272201;
        public int cell_3_272202;
        public int cell_3_272203;
        public int cell_3_272204;
        public int cell_3_272205;
        public int cell_3_272206;
        #endregion

        #region 工作表变量 - 272301 工作表
        public int cell_1_272301;
        public int cell_1_272302;
        public int cell_1_272303;
        public int cell_1_272304;
        public double cell_2_272301;
        public double cell_2_272302;
        public double cell_2_272303;
        public double cell_2_272304;
        public int cell_3_272301;
        public int cell_3_272302;
        public int cell_3_272303;
        public int cell_3_272304;
        #endregion

        #region 工作表变量 - 273101 工作表
        public int cell_1_273101;
        public int cell_1_273102;
        public int cell_1_273103;
        public int cell_1_273104;
        public int cell_1_273105;
        public int cell_1_273106;
        public int cell_1_273107;
        public int cell_1_273108;
        public double cell_2_273101;
        public double cell_2_273102;
        public double cell_2_273103;
        public double cell_2_273104;
        public double cell_2_273105;
        public double cell_2_273106;
        public double cell_2_273107;
        public double cell_2_273108;
        #endregion

        #region 工作表变量 - 273113 工作表
        /// <summary>
        /// This region's label is 273113 and its suffixes run 273113 to 273120, so a region label
        /// names its first suffix and need not end in 01.
        /// </summary>
        public int cell_1_273113;
        public int cell_1_273114;
        public int cell_1_273115;
        public int cell_1_273116;
        public int cell_1_273117;
        public int cell_1_273118;
        public int cell_1_273119;
        public int cell_1_273120;
        public double cell_2_273113;
        public double cell_2_273114;
        public double cell_2_273115;
        public double cell_2_273116;
        public double cell_2_273117;
        public double cell_2_273118;
        public double cell_2_273119;
        public double cell_2_273120;
        #endregion

        #region 工作表变量 - 274101 工作表
        /// <summary>
        /// Eight suffixes, 274101 to 274108, each in int cell_1 and double cell_2.
        /// </summary>
        public int cell_1_274101;
        public int cell_1_274102;
        public int cell_1_274103;
        public int cell_1_274104;
        public int cell_1_274105;
        public int cell_1_274106;
        public int cell_1_274107;
        public int cell_1_274108;
        public double cell_2_274101;
        public double cell_2_274102;
        public double cell_2_274103;
        public double cell_2_274104;
        public double cell_2_274105;
        public double cell_2_274106;
        public double cell_2_274107;
        public double cell_2_274108;
        #endregion

        #region 工作表变量 - 275101 工作表
        /// <summary>
        /// The smallest region: two suffixes, 275101 and 275102, each with an int cell_1 field and
        /// a double cell_2 field.
        /// </summary>
        public int cell_1_275101;
        public int cell_1_275102;
        public double cell_2_275101;
        public double cell_2_275102;
        #endregion
    }
}
