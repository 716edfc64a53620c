/*
 * Turns input values and the cells of a StructureMechanicsReader into numbers through fixed lookup
 * tables. SzamolTablazat1 and SzamolTablazat2 pick one column by input and one band by adat, using
 * clsTablazat1Column and clsTablazat2Column, and return one value per column, with at most one of
 * them nonzero. Most SzamolSzamitasok methods add up per-row terms. A term is either two reader
 * cells times a fixed weight, or a piecewise-linear clsTablazat3Column lookup at
 * Adatbekeres.BekertAdatok.F11 - F12 or at F12. Terms are scaled by counts, divided by 100 and
 * often multiplied by a code factor from SzamolMulSzamitasok. MinositestSzamol maps a value to a
 * grade from 0 to 9. No instance state is kept, so the methods can be called in any order, but
 * results follow the F11 and F12 values current at call time.
 */
using NSStructureMechanicsReader;

namespace Tablazatok
{
    /// <summary>
    /// Has no fields; each method works only on its arguments, the reader it is handed and the
    /// Adatbekeres.BekertAdatok values, so one instance can serve any number of calls.
    /// </summary>
    public class Tablazatok
    {
        public Tablazatok()
        {
        }

        //1. tabla (Vonatovlasztasok)
        public double[] SzamolTablazat1(double input, double adat)
        {
            // Eight slots, one per column below; the input ranges of the columns do not overlap,
            // so at most one slot ends up nonzero.
            double[] resArray = new double[8];

            // Band edges for adat, shared by all eight columns. clsTablazat1Column widens the
            // inner edges by 0.025 so neighbouring bands meet: band 2 becomes above -4.025 up to
            // -2.525, and band 3 starts just above -2.525. The -1000 of band 0 is never read.
            double[] minerteks = { -1000, -6, -4, -2.5, -1.8, -1.2, -0.7, -0.4, -0.2, 0.25, 0.45, 1.05 };
            double[] maxerteks = { -6, -4.05, -2.55, -1.85, -1.25, -0.75, -0.45, -0.25, 0.20, 0.40, 1, 1.50 };
            // Set to 1 only for the column whose input range holds input; it multiplies that
            // column's looked-up value, so 0 blanks every other column.
            int isincluded;

            // Tabla 1 Value 1 -9...-12.5C
            double[] kimenet = { 0, 0.20, 0.40, 0.60, 0.80, 1, 1.2, 1.4, 1.75, 2.10, 2.35, 2.55 };

            // Input below 0.001, zero and negatives included, matches no column, so all eight
            // slots stay 0. Ranges are half-open: 0.20 belongs to the second column, not the
            // first.
            if ((input >= 0.001) && (input < 0.20))
                isincluded = 1;
            else
                isincluded = 0;

            // Every column is evaluated even when isincluded is 0; its lookup simply comes back
            // times zero. Worked case: input 0.1 and adat 0.3 select this column and band 9 (0.225
            // to 0.425), giving resArray[0] = 2.10 and 0 in every other slot.
            clsTablazat1Column Col1 = new clsTablazat1Column(kimenet, isincluded, adat, minerteks, maxerteks);
            resArray[0] = Col1.Kiszamit();


            // Tabla 1 Value 2 -6...-9C
            kimenet = new double[] { 0, 0.20, 0.40, 0.55, 0.70, 0.90, 1.05, 1.20, 1.45, 1.70, 1.90, 2.05 };

            // Each column's range starts exactly where the previous one stops, so from 0.001
            // upward every input finds one column.
            if ((input >= 0.20) && (input < 0.375))
                isincluded = 1;
            else
                isincluded = 0;

            // kimenet now refers to a new array, so Col1 keeps the values it was built with; a
            // column stores the array reference it is given.
            clsTablazat1Column Col2 = new clsTablazat1Column(kimenet, isincluded, adat, minerteks, maxerteks);
            resArray[1] = Col2.Kiszamit();


            // Tabla 1 Value 3 -3...-6C
            kimenet = new double[] { 0, 0.15, 0.35, 0.55, 0.70, 0.85, 1, 1.10, 1.35, 1.55, 1.70, 1.85 };

            if ((input >= 0.375) && (input < 0.575))
                isincluded = 1;
            else
                isincluded = 0;

            // Only kimenet and isincluded change from column to column; minerteks, maxerteks and
            // adat are the same for all eight.
            clsTablazat1Column Col3 = new clsTablazat1Column(kimenet, isincluded, adat, minerteks, maxerteks);
            resArray[2] = Col3.Kiszamit();


            // Tabla 1 Value 4 0...-3C
            kimenet = new double[] { 0, 0.15, 0.35, 0.50, 0.65, 0.80, 0.95, 1.05, 1.25, 1.45, 1.55, 1.70 };

            if ((input >= 0.575) && (input < 0.775))
                isincluded = 1;
            else
                isincluded = 0;

            clsTablazat1Column Col4 = new clsTablazat1Column(kimenet, isincluded, adat, minerteks, maxerteks);
            resArray[3] = Col4.Kiszamit();


            // Tabla 1 Value 5 3...0C
            kimenet = new double[] { 0, 0.15, 0.35, 0.50, 0.60, 0.75, 0.90, 1, 1.15, 1.30, 1.45, 1.55 };

            if ((input >= 0.775) && (input < 1.025))
                isincluded = 1;
            else
                isincluded = 0;

            clsTablazat1Column Col5 = new clsTablazat1Column(kimenet, isincluded, adat, minerteks, maxerteks);
            resArray[4] = Col5.Kiszamit();


            // Tabla 1 Value 6 7...3C
            kimenet = new double[] { 0, 0.15, 0.35, 0.50, 0.60, 0.70, 0.80, 0.90, 1.05, 1.20, 1.30, 1.40 };

            if ((input >= 1.025) && (input < 1.525))
                isincluded = 1;
            else
                isincluded = 0;

            clsTablazat1Column Col6 = new clsTablazat1Column(kimenet, isincluded, adat, minerteks, maxerteks);
            resArray[5] = Col6.Kiszamit();


            // Tabla 1 Value 7 12...7C
            kimenet = new double[] { 0, 0.15, 0.3, 0.45, 0.55, 0.65, 0.75, 0.80, 0.95, 1.05, 1.15, 1.25 };

            if ((input >= 1.525) && (input < 2.025))
                isincluded = 1;
            else
                isincluded = 0;

            clsTablazat1Column Col7 = new clsTablazat1Column(kimenet, isincluded, adat, minerteks, maxerteks);
            resArray[6] = Col7.Kiszamit();


            // Tabla 1 Value 8 >=12C
            kimenet = new double[] { 0, 0.15, 0.3, 0.40, 0.45, 0.55, 0.65, 0.70, 0.85, 0.95, 1, 1.10 };

            // The last column has no upper limit: any input from 2.025 upward, however large,
            // selects it.
            if (input >= 2.025)
                isincluded = 1;
            else
                isincluded = 0;

            clsTablazat1Column Col8 = new clsTablazat1Column(kimenet, isincluded, adat, minerteks, maxerteks);
            resArray[7] = Col8.Kiszamit();

            // Slots follow column order 0 to 7; the chosen value sits in the slot whose range
            // holds input.
            return resArray;
        }

        //2. tabla (Fogyasztasra)
        public double[] SzamolTablazat2(double input, double adat)
        {
            // Nine slots, one per column, with at most one nonzero as in table 1.
            double[] resArray = new double[9];
            // Eleven bands. After widening, band 0 is everything at or below -6 and band 10
            // everything above -0.225. The 1000 upper edge of the last band and the -1000 of band
            // 0 are never read by clsTablazat2Column.
            double[] minerteks = { -1000, -6, -5, -4, -3, -2, -1.5, -1, -0.7, -0.4, -0.20 };
            double[] maxerteks = { -6, -5.05, -4.05, -3.05, -2.05, -1.55, -1.05, -0.75, -0.45, -0.25, 1000 };
            int isincluded;

            // Tabla 2 Value 1 >=16
            double[] kimenet = { 1.2, 1.1, 0.95, 0.85, 0.7, 0.55, 0.45, 0.35, 0.30, 0.15, 0.10 };

            // Values fall from band 0 to band 10 in every column of this table, the reverse of
            // table 1. Column ranges run from 0.001 to 0.395, then in steps of 0.1 to 0.3 up to
            // 1.795, and the last column is open-ended.
            if ((input >= 0.001) && (input < 0.395))
                isincluded = 1;
            else
                isincluded = 0;

            // Worked case: input 0.5 and adat -3.5 select column 3 and band 3 (-4.025 to -3.025),
            // so resArray[2] = 1.15 while this slot stays 0.
            clsTablazat2Column Col1 = new clsTablazat2Column(kimenet, isincluded, adat, minerteks, maxerteks);
            resArray[0] = Col1.Kiszamit();


            // Tabla 2 Value 2 13...16
            kimenet = new double[] { 1.4, 1.3, 1.15, 1, 0.85, 0.7, 0.60, 0.45, 0.35, 0.20, 0.10 };

            if ((input >= 0.395) && (input < 0.495))
                isincluded = 1;
            else
                isincluded = 0;

            clsTablazat2Column Col2 = new clsTablazat2Column(kimenet, isincluded, adat, minerteks, maxerteks);
            resArray[1] = Col2.Kiszamit();


            // Tabla 2 Value 3 11...13
            kimenet = new double[] { 1.65, 1.50, 1.35, 1.15, 1, 0.85, 0.70, 0.55, 0.40, 0.30, 0.15 };

            if ((input >= 0.495) && (input < 0.645))
                isincluded = 1;
            else
                isincluded = 0;

            clsTablazat2Column Col3 = new clsTablazat2Column(kimenet, isincluded, adat, minerteks, maxerteks);
            resArray[2] = Col3.Kiszamit();


            // Tabla 2 Value 4 8...11
            kimenet = new double[] { 1.85, 1.70, 1.50, 1.30, 1.15, 1, 0.85, 0.65, 0.50, 0.35, 0.20 };

            if ((input >= 0.645) && (input < 0.795))
                isincluded = 1;
            else
                isincluded = 0;

            clsTablazat2Column Col4 = new clsTablazat2Column(kimenet, isincluded, adat, minerteks, maxerteks);
            resArray[3] = Col4.Kiszamit();


            // Tabla 2 Value 5 5...8
            kimenet = new double[] { 2.05, 1.90, 1.65, 1.45, 1.30, 1.15, 1, 0.75, 0.60, 0.40, 0.25 };

            if ((input >= 0.795) && (input < 0.995))
                isincluded = 1;
            else
                isincluded = 0;

            clsTablazat2Column Col5 = new clsTablazat2Column(kimenet, isincluded, adat, minerteks, maxerteks);
            resArray[4] = Col5.Kiszamit();


            // Tabla 2 Value 6 2...5
            kimenet = new double[] { 2.25, 2.05, 1.90, 1.65, 1.45, 1.30, 1.10, 0.90, 0.65, 0.50, 0.30 };

            if ((input >= 0.995) && (input < 1.195))
                isincluded = 1;
            else
                isincluded = 0;

            clsTablazat2Column Col6 = new clsTablazat2Column(kimenet, isincluded, adat, minerteks, maxerteks);
            resArray[5] = Col6.Kiszamit();


            // Tabla 2 Value 7 -2...2
            kimenet = new double[] { 2.45, 2.25, 2.05, 1.85, 1.65, 1.45, 1.25, 1.00, 0.80, 0.55, 0.35 };

            if ((input >= 1.195) && (input < 1.495))
                isincluded = 1;
            else
                isincluded = 0;

            clsTablazat2Column Col7 = new clsTablazat2Column(kimenet, isincluded, adat, minerteks, maxerteks);
            resArray[6] = Col7.Kiszamit();


            // Tabla 2 Value 8 -4...-2
            kimenet = new double[] { 2.65, 2.45, 2.25, 2, 1.80, 1.65, 1.40, 1.15, 0.90, 0.65, 0.45 };

            if ((input >= 1.495) && (input < 1.795))
                isincluded = 1;
            else
                isincluded = 0;

            clsTablazat2Column Col8 = new clsTablazat2Column(kimenet, isincluded, adat, minerteks, maxerteks);
            resArray[7] = Col8.Kiszamit();


            // Tabla 2 Value 9 <=-4
            kimenet = new double[] { 2.80, 2.65, 2.45, 2.20, 2, 1.80, 1.55, 1.30, 1.05, 0.74, 0.45 };

            // Any input from 1.795 upward selects the last column.
            if (input >= 1.795)
                isincluded = 1;
            else
                isincluded = 0;

            clsTablazat2Column Col9 = new clsTablazat2Column(kimenet, isincluded, adat, minerteks, maxerteks);
            resArray[8] = Col9.Kiszamit();

            // Slots follow column order 0 to 8; input below 0.001 leaves all nine at 0.
            return resArray;
        }

        /// <summary>
        /// Adds cell_1 times cell_2 for the nine rows 264101 to 264109 and divides by 100. Example:
        /// cell_1_264101 = 50, cell_2_264101 = 20 and every other product 0 give 1000 / 100 = 10.
        /// </summary>
        public double SzamolSzamitasokE78(StructureMechanicsReader smd)
        {
            double result;

            result = smd.cell_1_264101 * smd.cell_2_264101;         //mezo
            result += smd.cell_1_264102 * smd.cell_2_264102;     //vaszilag
            result += smd.cell_1_264103 * smd.cell_2_264103;     //tom. aj-k
            result += smd.cell_1_264104 * smd.cell_2_264104;     //tm
            result += smd.cell_1_264107 * smd.cell_2_264107;     //ki
            result += smd.cell_1_264109 * smd.cell_2_264109;     //ui
            // The three products are added before the 0.9 factor, so each of those rows counts at
            // 90% while the other six count in full.
            result += (smd.cell_1_264105 * smd.cell_2_264105 + smd.cell_1_264106 * smd.cell_2_264106 + smd.cell_1_264108 * smd.cell_2_264108) * 0.9;  //aj


            // The division by 100 comes once, after all nine products are in.
            result /= 100;

            return result;
        }

        /// <summary>
        /// Multiplies a slightly raised cell_1_262001 by cell_2_262001, divides by 100 and applies
        /// the factor picked by the code in cell_4_262001. Example: cell_1 = 200, cell_2 = 50 and
        /// code 2 give 202 × 50 / 100 × 1.8 = 181.8.
        /// </summary>
        public double SzamolSzamitasokG87(StructureMechanicsReader smd)
        {
            // Factor for codes 1 to 9. Code 9 maps to 0.0, and any code outside 1 to 9 leaves k at
            // 0.0, so the result is 0 in both cases.
            double[] alapertekek = { 2.5, 1.8, 1.0, 1.0, 0.95, 1.20, 1.12, 0.60, 0.0 };

            double result, kozos, multiplier;
            double k = 0.0;
            int i;

            // The 1.010 factor raises cell_1_262001 by 1% before the other factors are applied.
            kozos = smd.cell_1_262001 * 1.010;
            multiplier = smd.cell_2_262001;
            i = smd.cell_4_262001;

            // At most one index matches i, so k ends up as a single table entry, never a sum of
            // several.
            for (int index = 0; index < 9; index++)
            {
                if (i == index + 1)
                {
                    k += alapertekek[index];
                }
            }
            // Evaluated left to right: kozos × multiplier, then / 100, then × k.
            result = kozos * multiplier / 100 * k;

            return result;
        }

        public double SzamolSzamitasokG88(StructureMechanicsReader smd)
        {
            double result = 0.0;

            return result;
        }

        /// <summary>
        /// Code-to-factor lookup used by every row that carries a code cell. Code n in 1 to 9
        /// returns alapertekek[n-1], so code 5 gives 0.95 and code 9 gives 0.0. Any other code
        /// returns 0.0 and so zeroes that row's term.
        /// </summary>
        private double SzamolMulSzamitasok(int adat)
        {
            // Same nine factors as in SzamolSzamitasokG87, but the two arrays are separate copies,
            // so changing one does not change the other.
            double[] alapertekek = { 2.5, 1.8, 1.0, 1.0, 0.95, 1.20, 1.12, 0.60, 0.0 };
            double result = 0.0;
            for (int index = 0; index < 9; index++)
            {
                if (adat == index + 1)
                {
                    result += alapertekek[index];
                }
            }
            return result;
        }

        /// <summary>
        /// Adds interpolated table terms for rows 262101 to 262108. Mode true takes the six rows
        /// 262101-262103 and 262105-262107, each also scaled by its code factor from cell_4. Mode
        /// false takes the two rows 262104 and 262108, scaled by cell_3 instead of cell_2 and with
        /// no code factor.
        /// </summary>
        public double SzamolSzamitasokG89(StructureMechanicsReader smd, bool mode)
        {
            // Lookup positions shared by every table in the method. clsTablazat3Column
            // interpolates linearly between neighbours and clamps to the end values below 100 and
            // above 10000.
            int[] x = { 100, 150, 200, 300, 500, 750, 1000, 1500, 2500, 5000, 10000 };
            double result = 0.0;
            // res is sized to the row count of the chosen mode, so the closing loop adds exactly
            // the terms that were set.
            int cnt = (mode) ? 6 : 2;
            double[] res = new double[cnt];

            if (mode)
            {
                // ArrSpec1 serves two rows: the first is looked up at F11 - F12, the second at
                // F12.
                double[] ArrSpec1 = { 1.38, 1.33, 1.3, 1.27, 1.23, 1.21, 1.2, 1.18, 1.16, 1.14, 1.13 };
                // cell_1_262101 becomes the column's int Multiplier; a 0 there makes the lookup
                // return 0.0 and drops the row.
                clsTablazat3Column Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_262101, x, ArrSpec1);  //ki
                res[0] = Col1.Kiszamit();
                res[0] *= smd.cell_2_262101;  //db
                // Worked term: F11 = 300 and F12 = 100 give a lookup at 200, ArrSpec1[2] = 1.3.
                // cell_1 = 2 makes it 2.6, cell_2 = 50 makes it 130, and / 100 gives 1.3 before
                // the code factor.
                res[0] /= 100;

                // Codes 3 and 4 leave the term unchanged (factor 1.0); code 9 and codes outside 1
                // to 9 make it 0.
                double multiplier = SzamolMulSzamitasok(smd.cell_4_262101);
                res[0] *= multiplier;

                // Reassigning Col1 drops the first column object, whose value is already stored in
                // res[0].
                Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_262105, x, ArrSpec1);  //oui
                // Second-row terms go to res[3] to res[5], so slots k and k + 3 share one table;
                // slot order matters only to the final sum.
                res[3] = Col1.Kiszamit();
                res[3] *= smd.cell_2_262105;  //db
                res[3] /= 100;

                multiplier = SzamolMulSzamitasok(smd.cell_4_262105);
                res[3] *= multiplier;

                double[] ArrSpec2 = { 1.14, 1.13, 1.12, 1.12, 1.11, 1.1, 1.1, 1.09, 1.09, 1.08, 1.08 };
                clsTablazat3Column Col2 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_262102, x, ArrSpec2);  //ki
                res[1] = Col2.Kiszamit();
                res[1] *= smd.cell_2_262102;  //db
                res[1] /= 100;

                multiplier = SzamolMulSzamitasok(smd.cell_4_262102);
                res[1] *= multiplier;

                Col2 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_262106, x, ArrSpec2);  //oui
                res[4] = Col2.Kiszamit();
                res[4] *= smd.cell_2_262106;  //db
                res[4] /= 100;

                multiplier = SzamolMulSzamitasok(smd.cell_4_262106);
                res[4] *= multiplier;

                double[] ArrSpec3 = { 1.05, 1.05, 1.04, 1.04, 1.03, 1.03, 1.02, 1.02, 1.02, 1.01, 1.01 };
                clsTablazat3Column Col3 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_262103, x, ArrSpec3);  //ki
                res[2] = Col3.Kiszamit();
                res[2] *= smd.cell_2_262103;  //db
                res[2] /= 100;

                multiplier = SzamolMulSzamitasok(smd.cell_4_262103);
                res[2] *= multiplier;

                Col3 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_262107, x, ArrSpec3);  //oui
                res[5] = Col3.Kiszamit();
                res[5] *= smd.cell_2_262107;  //db
                res[5] /= 100;

                multiplier = SzamolMulSzamitasok(smd.cell_4_262107);
                res[5] *= multiplier;

            }
            else
            {
                // In this mode cell_3 supplies the count and no code factor is applied; the table
                // falls from 0.79 at 100 to 0.09 at 10000.
                double[] ArrSpec4 = { 0.79, 0.66, 0.58, 0.48, 0.38, 0.31, 0.27, 0.23, 0.18, 0.13, 0.09 };
                clsTablazat3Column Col4 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_262104, x, ArrSpec4);  //ki
                res[0] = Col4.Kiszamit();
                res[0] *= smd.cell_3_262104;  //db
                res[0] /= 100;

                Col4 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_262108, x, ArrSpec4);  //oui
                res[1] = Col4.Kiszamit();
                res[1] *= smd.cell_3_262108;  //db
                res[1] /= 100;
            }

            // Adds the cnt terms of the chosen mode in slot order.
            for (int index = 0; index < cnt; index++)
            {
                result += res[index];
            }

            return result;
        }

        /// <summary>
        /// Same row layout and mode split as SzamolSzamitasokG89, for rows 262201 to 262208. Its
        /// tables cover only the five positions 100 to 500, so any lookup above 500 takes the last
        /// entry.
        /// </summary>
        public double SzamolSzamitasokG91(StructureMechanicsReader smd, bool mode)
        {
            int[] x = { 100, 150, 200, 300, 500 };
            double result = 0.0;
            int cnt = (mode) ? 6 : 2;
            double[] res = new double[cnt];

            if (mode)
            {
                // Example: a lookup at 250 lies between 200 (1.21) and 300 (1.18), giving 1.21 -
                // (0.03 / 100) × 50 = 1.195.
                double[] ArrSpec1 = { 1.30, 1.24, 1.21, 1.18, 1.15 };
                clsTablazat3Column Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_262201, x, ArrSpec1);  //ki
                res[0] = Col1.Kiszamit();
                res[0] *= smd.cell_2_262201;  //db
                res[0] /= 100;

                double multiplier = SzamolMulSzamitasok(smd.cell_4_262201);
                res[0] *= multiplier;

                Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_262205, x, ArrSpec1);  //oui
                res[3] = Col1.Kiszamit();
                res[3] *= smd.cell_2_262205;  //db
                res[3] /= 100;

                multiplier = SzamolMulSzamitasok(smd.cell_4_262205);
                res[3] *= multiplier;

                // A flat table: every position gives 1.08, so these two terms depend only on the
                // reader cells, not on F11 or F12.
                double[] ArrSpec2 = { 1.08, 1.08, 1.08, 1.08, 1.08 };
                clsTablazat3Column Col2 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_262202, x, ArrSpec2);  //ki
                res[1] = Col2.Kiszamit();
                res[1] *= smd.cell_2_262202;  //db
                res[1] /= 100;

                multiplier = SzamolMulSzamitasok(smd.cell_4_262202);
                res[1] *= multiplier;

                Col2 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_262206, x, ArrSpec2);  //oui
                res[4] = Col2.Kiszamit();
                res[4] *= smd.cell_2_262206;  //db
                res[4] /= 100;

                multiplier = SzamolMulSzamitasok(smd.cell_4_262206);
                res[4] *= multiplier;

                double[] ArrSpec3 = { 1.01, 1.01, 1.01, 1.01, 1.01 };
                clsTablazat3Column Col3 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_262203, x, ArrSpec3);  //ki
                res[2] = Col3.Kiszamit();
                res[2] *= smd.cell_2_262203;  //db
                res[2] /= 100;

                multiplier = SzamolMulSzamitasok(smd.cell_4_262203);
                res[2] *= multiplier;

                // ArrSpec4 holds the same values as ArrSpec3 in a separate array for the second
                // row.
                double[] ArrSpec4 = { 1.01, 1.01, 1.01, 1.01, 1.01 };
                Col3 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_262207, x, ArrSpec4);  //oui
                res[5] = Col3.Kiszamit();
                res[5] *= smd.cell_2_262207;  //db
                res[5] /= 100;

                multiplier = SzamolMulSzamitasok(smd.cell_4_262207);
                res[5] *= multiplier;
            }
            else
            {
                // Only rows 262204 and 262208 count here, each scaled by its cell_3 and divided by
                // 100.
                double[] ArrSpec5 = { 0.79, 0.66, 0.58, 0.48, 0.38 };
                clsTablazat3Column Col5 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_262204, x, ArrSpec5);  //ki
                res[0] = Col5.Kiszamit();
                res[0] *= smd.cell_3_262204;  //db
                res[0] /= 100;

                Col5 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_262208, x, ArrSpec5);  //oui
                res[1] = Col5.Kiszamit();
                res[1] *= smd.cell_3_262208;  //db
                res[1] /= 100;
            }

            for (int index = 0; index < cnt; index++)
            {
                result += res[index];
            }

            return result;
        }

        /// <summary>
        /// Adds eight fixed-weight rows 262301 to 262308: cell_1 × weight × cell_2 / 100 × the
        /// factor of the code in cell_3. Example: cell_1 = 10, weight 0.23, cell_2 = 100 and code 2
        /// give 10 × 0.23 × 100 / 100 × 1.8 = 4.14.
        /// </summary>
        public double SzamolSzamitasokG93(StructureMechanicsReader smd)
        {
            double result = 0.0;
            // Weight k belongs to row 26230(k+1); the order must follow the row codes below.
            double[] ArrSpec = { 0.23, 0.19, 0.27, 0.23, 0.37, 0.30, 0.30, 0.24 };
            double[] res = new double[8];

            // A code of 9 or outside 1 to 9 zeroes the row, whatever its cells hold.
            double multiplier = SzamolMulSzamitasok(smd.cell_3_262301);
            res[0] = smd.cell_1_262301 * ArrSpec[0] * smd.cell_2_262301 / 100 * multiplier;

            multiplier = SzamolMulSzamitasok(smd.cell_3_262302);
            res[1] = smd.cell_1_262302 * ArrSpec[1] * smd.cell_2_262302 / 100 * multiplier;

            multiplier = SzamolMulSzamitasok(smd.cell_3_262303);
            res[2] = smd.cell_1_262303 * ArrSpec[2] * smd.cell_2_262303 / 100 * multiplier;

            multiplier = SzamolMulSzamitasok(smd.cell_3_262304);
            res[3] = smd.cell_1_262304 * ArrSpec[3] * smd.cell_2_262304 / 100 * multiplier;

            multiplier = SzamolMulSzamitasok(smd.cell_3_262305);
            res[4] = smd.cell_1_262305 * ArrSpec[4] * smd.cell_2_262305 / 100 * multiplier;

            multiplier = SzamolMulSzamitasok(smd.cell_3_262306);
            res[5] = smd.cell_1_262306 * ArrSpec[5] * smd.cell_2_262306 / 100 * multiplier;

            multiplier = SzamolMulSzamitasok(smd.cell_3_262307);
            res[6] = smd.cell_1_262307 * ArrSpec[6] * smd.cell_2_262307 / 100 * multiplier;

            multiplier = SzamolMulSzamitasok(smd.cell_3_262308);
            res[7] = smd.cell_1_262308 * ArrSpec[7] * smd.cell_2_262308 / 100 * multiplier;

            for (int index = 0; index < 8; index++)
            {
                result += res[index];
            }

            return result;
        }

        /// <summary>
        /// Three-row form of SzamolSzamitasokG93 for rows 262401 to 262403, with the same per-row
        /// formula and code factors from cell_3.
        /// </summary>
        public double SzamolSzamitasokG94(StructureMechanicsReader smd)
        {
            double result = 0.0;
            double[] ArrSpec = { 1.85, 1.75, 1.49 };
            double[] res = new double[3];

            double multiplier = SzamolMulSzamitasok(smd.cell_3_262401);
            res[0] = smd.cell_1_262401 * ArrSpec[0] * smd.cell_2_262401 / 100 * multiplier;

            multiplier = SzamolMulSzamitasok(smd.cell_3_262402);
            res[1] = smd.cell_1_262402 * ArrSpec[1] * smd.cell_2_262402 / 100 * multiplier;

            multiplier = SzamolMulSzamitasok(smd.cell_3_262403);
            res[2] = smd.cell_1_262403 * ArrSpec[2] * smd.cell_2_262403 / 100 * multiplier;


            for (int index = 0; index < 3; index++)
            {
                result += res[index];
            }

            return result;
        }

        /// <summary>
        /// Six interpolated terms for rows 262501 to 262506 over positions 100 to 500, with no code
        /// factor. Rows 262501-262503 are looked up at F11 - F12 and rows 262504-262506 at F12, and
        /// each pair shares one table.
        /// </summary>
        public double SzamolSzamitasokG95(StructureMechanicsReader smd)
        {
            int[] x = { 100, 150, 200, 300, 500 };
            double result = 0.0;

            double[] res = new double[6];

            double[] Karb = new double[5];

            clsTablazat3Column Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_262501, x, Karb);  //ki
            res[0] = Co1.Kiszamit();
            res[0] *= smd.cell_2_262501;  //db
            res[0] /= 100;

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_262504, x, Karb);  //oui
            res[3] = Co1.Kiszamit();
            res[3] *= smd.cell_2_262504;  //db
            res[3] /= 100;


            // Karb now refers to a new array; the two columns built above keep the earlier one,
            // and both have already been evaluated.
            Karb = new double[] { 0.19, 0.13, 0.10, 0.07, 0.04 };

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_262502, x, Karb);  //ki
            res[1] = Co1.Kiszamit();
            res[1] *= smd.cell_2_262502;  //db
            res[1] /= 100;

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_262505, x, Karb);  //oui
            res[4] = Co1.Kiszamit();
            res[4] *= smd.cell_2_262505;  //db
            res[4] /= 100;


            // Between positions the lookup interpolates: 400 gives 1.71 - (0.06 / 200) × 100 =
            // 1.68.
            Karb = new double[] { 1.96, 1.84, 1.78, 1.71, 1.65 };

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_262503, x, Karb);  //ki
            res[2] = Co1.Kiszamit();
            res[2] *= smd.cell_2_262503;  //db
            res[2] /= 100;

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_262506, x, Karb);  //oui
            res[5] = Co1.Kiszamit();
            res[5] *= smd.cell_2_262506;  //db
            res[5] /= 100;


            // Adds the six slots; slots k and k + 3 come from one table.
            for (int i = 0; i < 6; i++)
            {
                result += res[i];
            }

            return result;
        }

        /// <summary>
        /// Eight interpolated terms for rows 263101 to 263108 over the eleven positions 100 to
        /// 10000, with no code factor. Rows 263101-263104 are looked up at F11 - F12 and rows
        /// 263105-263108 at F12, and rows k and k + 4 share a table.
        /// </summary>
        public double SzamolSzamitasokG96(StructureMechanicsReader smd)
        {
            int[] x = { 100, 150, 200, 300, 500, 750, 1000, 1500, 2500, 5000, 10000 };
            double result = 0.0;
            double[] res = new double[8];

            // Example: a lookup at or below 100 gives 13.8, at 125 it gives 13.8 - (3.5 / 50) × 25
            // = 12.05, and at or above 10000 it gives 3.3.
            double[] Karb = new double[] { 13.8, 10.3, 8.5, 6.8, 5.4, 4.6, 4.3, 3.9, 3.7, 3.4, 3.3 };

            clsTablazat3Column Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_263101, x, Karb);  //ki
            res[0] = Co1.Kiszamit();
            res[0] *= smd.cell_2_263101;  //db
            res[0] /= 100;

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_263105, x, Karb);  //oui
            res[4] = Co1.Kiszamit();
            res[4] *= smd.cell_2_263105;  //db
            res[4] /= 100;


            Karb = new double[] { 10.3, 7.7, 6.3, 5.0, 3.9, 3.4, 3.1, 2.9, 2.7, 2.5, 2.4 };

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_263102, x, Karb);  //ki
            res[1] = Co1.Kiszamit();
            res[1] *= smd.cell_2_263102;  //db
            res[1] /= 100;

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_263106, x, Karb);  //oui
            res[5] = Co1.Kiszamit();
            res[5] *= smd.cell_2_263106;  //db
            res[5] /= 100;


            Karb = new double[] { 7.8, 5.8, 4.8, 3.7, 2.9, 2.5, 2.3, 2.1, 1.9, 1.8, 1.8 };

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_263103, x, Karb);  //ki
            res[2] = Co1.Kiszamit();
            res[2] *= smd.cell_2_263103;  //db
            res[2] /= 100;

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_263107, x, Karb);  //oui
            res[6] = Co1.Kiszamit();
            res[6] *= smd.cell_2_263107;  //db
            res[6] /= 100;


            Karb = new double[] { 4.0, 2.9, 2.3, 1.8, 1.3, 1.1, 1.0, 0.9, 0.8, 0.8, 0.7 };

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_263104, x, Karb);  //ki
            res[3] = Co1.Kiszamit();
            res[3] *= smd.cell_2_263104;  //db
            res[3] /= 100;

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_263108, x, Karb);  //oui
            res[7] = Co1.Kiszamit();
            res[7] *= smd.cell_2_263108;  //db
            res[7] /= 100;

            // Adds the eight slots in index order.
            for (int i = 0; i < 8; i++)
            {
                result += res[i];
            }

            return result;
        }

        /// <summary>
        /// Same layout as SzamolSzamitasokG96 for rows 263201 to 263208, with its own four tables.
        /// </summary>
        public double SzamolSzamitasokG97(StructureMechanicsReader smd)
        {
            int[] x = { 100, 150, 200, 300, 500, 750, 1000, 1500, 2500, 5000, 10000 };
            double result = 0.0;
            double[] res = new double[8];

            // An exact position returns its stored entry: a lookup of exactly 150 gives 3.6 with
            // no interpolation.
            double[] Karb = new double[] { 4.1, 3.6, 3.3, 3.0, 2.8, 2.7, 2.6, 2.5, 2.5, 2.5, 2.4 };

            clsTablazat3Column Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_263201, x, Karb);  //ki
            res[0] = Co1.Kiszamit();
            res[0] *= smd.cell_2_263201;  //db
            res[0] /= 100;

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_263205, x, Karb);  //oui
            res[4] = Co1.Kiszamit();
            res[4] *= smd.cell_2_263205;  //db
            res[4] /= 100;


            Karb = new double[] { 2.9, 2.5, 2.3, 2.1, 2.0, 1.9, 1.8, 1.8, 1.8, 1.7, 1.7 };

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_263202, x, Karb);  //ki
            res[1] = Co1.Kiszamit();
            res[1] *= smd.cell_2_263202;  //db
            res[1] /= 100;

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_263206, x, Karb);  //oui
            res[5] = Co1.Kiszamit();
            res[5] *= smd.cell_2_263206;  //db
            res[5] /= 100;


            Karb = new double[] { 2.1, 1.8, 1.6, 1.5, 1.4, 1.3, 1.3, 1.3, 1.2, 1.2, 1.2 };

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_263203, x, Karb);  //ki
            res[2] = Co1.Kiszamit();
            res[2] *= smd.cell_2_263203;  //db
            res[2] /= 100;

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_263207, x, Karb);  //oui
            res[6] = Co1.Kiszamit();
            res[6] *= smd.cell_2_263207;  //db
            res[6] /= 100;


            Karb = new double[] { 0.7, 0.6, 0.6, 0.5, 0.5, 0.5, 0.5, 0.4, 0.4, 0.4, 0.4 };

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_263204, x, Karb);  //ki
            res[3] = Co1.Kiszamit();
            res[3] *= smd.cell_2_263204;  //db
            res[3] /= 100;

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_263208, x, Karb);  //oui
            res[7] = Co1.Kiszamit();
            res[7] *= smd.cell_2_263208;  //db
            res[7] /= 100;


            for (int i = 0; i < 8; i++)
            {
                result += res[i];
            }

            return result;
        }

        /// <summary>
        /// Sixteen interpolated terms for rows 263301 to 263316. Rows 263301-263308 are looked up
        /// at F11 - F12 and rows 263309-263316 at F12, and rows k and k + 8 share one of eight
        /// tables.
        /// </summary>
        public double SzamolSzamitasokG98(StructureMechanicsReader smd)
        {
            int[] x = { 100, 150, 200, 300, 500, 750, 1000, 1500, 2500, 5000, 10000 };
            double result = 0.0;
            // Slot k holds the first row of table k and slot k + 8 the second.
            double[] res = new double[16];

            double[] Karb = new double[] { 1.69, 1.12, 0.86, 0.61, 0.42, 0.33, 0.28, 0.23, 0.20, 0.17, 0.16 };

            clsTablazat3Column Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_263301, x, Karb);  //ki
            res[0] = Co1.Kiszamit();
            res[0] *= smd.cell_2_263301;  //db
            res[0] /= 100;

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_263309, x, Karb);  //oui
            res[8] = Co1.Kiszamit();
            res[8] *= smd.cell_2_263309;  //db
            res[8] /= 100;


            Karb = new double[] { 1.85, 1.24, 0.95, 0.68, 0.48, 0.38, 0.33, 0.28, 0.24, 0.22, 0.20 };

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_263302, x, Karb);  //ki
            res[1] = Co1.Kiszamit();
            res[1] *= smd.cell_2_263302;  //db
            res[1] /= 100;

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_263310, x, Karb);  //oui
            res[9] = Co1.Kiszamit();
            res[9] *= smd.cell_2_263310;  //db
            res[9] /= 100;


            Karb = new double[] { 1.98, 1.35, 1.06, 0.78, 0.57, 0.47, 0.42, 0.37, 0.33, 0.30, 0.28 };

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_263303, x, Karb);  //ki
            res[2] = Co1.Kiszamit();
            res[2] *= smd.cell_2_263303;  //db
            res[2] /= 100;

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_263311, x, Karb);  //oui
            res[10] = Co1.Kiszamit();
            res[10] *= smd.cell_2_263311;  //db
            res[10] /= 100;


            Karb = new double[] { 3.52, 2.40, 1.88, 1.39, 1.01, 0.83, 0.74, 0.65, 0.58, 0.53, 0.50 };

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_263304, x, Karb);  //ki
            res[3] = Co1.Kiszamit();
            res[3] *= smd.cell_2_263304;  //db
            res[3] /= 100;

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_263312, x, Karb);  //oui
            res[11] = Co1.Kiszamit();
            res[11] *= smd.cell_2_263312;  //db
            res[11] /= 100;


            Karb = new double[] { 2.02, 1.42, 1.11, 0.81, 0.57, 0.45, 0.39, 0.33, 0.28, 0.24, 0.22 };

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_263305, x, Karb);  //ki
            res[4] = Co1.Kiszamit();
            res[4] *= smd.cell_2_263305;  //db
            res[4] /= 100;

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_263313, x, Karb);  //oui
            res[12] = Co1.Kiszamit();
            res[12] *= smd.cell_2_263313;  //db
            res[12] /= 100;


            Karb = new double[] { 2.22, 1.56, 1.24, 0.91, 0.65, 0.52, 0.46, 0.39, 0.34, 0.30, 0.28 };

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_263306, x, Karb);  //ki
            res[5] = Co1.Kiszamit();
            res[5] *= smd.cell_2_263306;  //db
            res[5] /= 100;

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_263314, x, Karb);  //oui
            res[13] = Co1.Kiszamit();
            res[13] *= smd.cell_2_263314;  //db
            res[13] /= 100;


            Karb = new double[] { 2.38, 1.71, 1.38, 1.04, 0.78, 0.64, 0.58, 0.51, 0.46, 0.42, 0.40 };

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_263307, x, Karb);  //ki
            res[6] = Co1.Kiszamit();
            res[6] *= smd.cell_2_263307;  //db
            res[6] /= 100;

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_263315, x, Karb);  //oui
            res[14] = Co1.Kiszamit();
            res[14] *= smd.cell_2_263315;  //db
            res[14] /= 100;


            Karb = new double[] { 4.22, 3.03, 2.44, 1.85, 1.38, 1.14, 1.02, 0.90, 0.81, 0.74, 0.70 };

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_263308, x, Karb);  //ki
            res[7] = Co1.Kiszamit();
            res[7] *= smd.cell_2_263308;  //db
            res[7] /= 100;

            Co1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_263316, x, Karb);  //oui
            res[15] = Co1.Kiszamit();
            res[15] *= smd.cell_2_263316;  //db
            res[15] /= 100;


            // Adds all sixteen slots.
            for (int i = 0; i < 16; i++)
            {
                result += res[i];
            }

            return result;
        }

        /// <summary>
        /// Fixed-weight sum over the same nine rows as SzamolSzamitasokE78: each row adds cell_1 ×
        /// weight × cell_2 / 100, with no code factor. Example: cell_1_264101 = 2 and cell_2_264101
        /// = 10 give 2 × 15 × 10 / 100 = 3.
        /// </summary>
        public double SzamolSzamitasokG99(StructureMechanicsReader smd)
        {
            double result = 0.0;
            // Weight k applies to row 26410(k+1).
            double[] ArrSpec = { 15, 9.6, 3.3, 1.1, 0.70, 0.40, 9.6, 5.5, 3.3 };
            double[] res = new double[9];

            res[0] = smd.cell_1_264101 * ArrSpec[0] * smd.cell_2_264101 / 100;
            res[1] = smd.cell_1_264102 * ArrSpec[1] * smd.cell_2_264102 / 100;
            res[2] = smd.cell_1_264103 * ArrSpec[2] * smd.cell_2_264103 / 100;
            res[3] = smd.cell_1_264104 * ArrSpec[3] * smd.cell_2_264104 / 100;
            res[4] = smd.cell_1_264105 * ArrSpec[4] * smd.cell_2_264105 / 100;
            res[5] = smd.cell_1_264106 * ArrSpec[5] * smd.cell_2_264106 / 100;
            res[6] = smd.cell_1_264107 * ArrSpec[6] * smd.cell_2_264107 / 100;
            res[7] = smd.cell_1_264108 * ArrSpec[7] * smd.cell_2_264108 / 100;
            res[8] = smd.cell_1_264109 * ArrSpec[8] * smd.cell_2_264109 / 100;

            for (int i = 0; i < 9; i++)
            {
                result += res[i];
            }

            return result;
        }

        /// <summary>
        /// Mode true adds eight interpolated terms, rows 265101-265104 at F11 - F12 and rows
        /// 265106-265109 at F12, each times cell_2, 2.6 and cell_3, over 100. Mode false adds rows
        /// 265105 and 265110, each times cell_4, over 100.
        /// </summary>
        public double SzamolSzamitasokG100(StructureMechanicsReader smd, bool mode)
        {
            int[] x = { 100, 150, 200, 300, 500, 750, 1000, 1500, 2500, 5000, 10000 };
            double result = 0.0;
            int cnt = (mode) ? 8 : 2;
            double[] res = new double[cnt];

            if (mode)
            {
                // Entries reach 0.00 from 1000 upward, so a lookup at or past 1000 drops the row;
                // between 750 and 1000 the value falls linearly from 0.10 to 0.
                double[] ArrSpec1 = { 0.30, 0.20, 0.20, 0.10, 0.10, 0.10, 0.00, 0.00, 0.00, 0.00, 0.00 };
                clsTablazat3Column Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_265101, x, ArrSpec1);  //ki
                res[0] = Col1.Kiszamit();
                res[0] *= smd.cell_2_265101;  //db
                // The 2.6 and cell_3 factors apply to every mode-true term, on top of the column
                // multiplier cell_1.
                res[0] *= 2.6;
                res[0] *= smd.cell_3_265101;
                res[0] /= 100;

                Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_265106, x, ArrSpec1);  //oui
                res[4] = Col1.Kiszamit();
                res[4] *= smd.cell_2_265106;  //db
                res[4] *= 2.6;
                res[4] *= smd.cell_3_265106;
                res[4] /= 100;

                // Zero from 300 upward; a lookup at 250 gives 0.10 - (0.10 / 100) × 50 = 0.05.
                double[] ArrSpec2 = { 0.10, 0.10, 0.10, 0.00, 0.00, 0.00, 0.00, 0.00, 0.00, 0.00, 0.00 };
                clsTablazat3Column Col2 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_265102, x, ArrSpec2);  //ki
                res[1] = Col2.Kiszamit();
                res[1] *= smd.cell_2_265102;  //db
                res[1] *= 2.6;
                res[1] *= smd.cell_3_265102;
                res[1] /= 100;

                Col2 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_265107, x, ArrSpec2);  //oui
                res[5] = Col2.Kiszamit();
                res[5] *= smd.cell_2_265107;  //db
                res[5] *= 2.6;
                res[5] *= smd.cell_3_265107;
                res[5] /= 100;

                double[] ArrSpec3 = { 2.6, 1.9, 1.5, 1.1, 0.7, 0.5, 0.4, 0.3, 0.2, 0.2, 0.2 };
                clsTablazat3Column Col3 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_265103, x, ArrSpec3);  //ki
                res[2] = Col3.Kiszamit();
                res[2] *= smd.cell_2_265103;  //db
                res[2] *= 2.6;
                res[2] *= smd.cell_3_265103;
                res[2] /= 100;

                Col3 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_265108, x, ArrSpec3);  //oui
                res[6] = Col3.Kiszamit();
                res[6] *= smd.cell_2_265108;  //db
                res[6] *= 2.6;
                res[6] *= smd.cell_3_265108;
                res[6] /= 100;

                double[] ArrSpec4 = { 1.4, 1.0, 0.8, 0.6, 0.4, 0.3, 0.2, 0.2, 0.1, 0.1, 0.1 };
                clsTablazat3Column Col4 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_265104, x, ArrSpec4);  //ki
                res[3] = Col4.Kiszamit();
                res[3] *= smd.cell_2_265104;  //db
                res[3] *= 2.6;
                res[3] *= smd.cell_3_265104;
                res[3] /= 100;

                Col4 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_265109, x, ArrSpec4);  //oui
                res[7] = Col4.Kiszamit();
                res[7] *= smd.cell_2_265109;  //db
                res[7] *= 2.6;
                res[7] *= smd.cell_3_265109;
                res[7] /= 100;
            }
            else
            {
                // Mode false reads cell_4 as the count and applies neither 2.6 nor cell_3.
                double[] ArrSpec5 = { 0.63, 0.43, 0.34, 0.24, 0.16, 0.12, 0.10, 0.08, 0.07, 0.06, 0.05 };
                clsTablazat3Column Col5 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_265105, x, ArrSpec5);  //ki
                res[0] = Col5.Kiszamit();
                res[0] *= smd.cell_4_265105;  //db
                res[0] /= 100;

                Col5 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_265110, x, ArrSpec5);  //oui
                res[1] = Col5.Kiszamit();
                res[1] *= smd.cell_4_265110;  //db
                res[1] /= 100;
            }


            for (int i = 0; i < cnt; i++)
            {
                result += res[i];
            }

            return result;
        }

        /// <summary>
        /// Six fixed-weight rows 266101 to 266106: each adds cell_1 × weight × cell_2 / 100 × the
        /// factor of the code in cell_3.
        /// </summary>
        public double SzamolSzamitasokG102(StructureMechanicsReader smd)
        {
            double result = 0.0;
            double[] ArrSpec = { 1.0, 1.0, 1.4, 1.6, 1.8, 1.9 };
            double[] res = new double[6];

            double multiplier = SzamolMulSzamitasok(smd.cell_3_266101);
            res[0] = smd.cell_1_266101 * ArrSpec[0] * smd.cell_2_266101 / 100 * multiplier;

            multiplier = SzamolMulSzamitasok(smd.cell_3_266102);
            res[1] = smd.cell_1_266102 * ArrSpec[1] * smd.cell_2_266102 / 100 * multiplier;

            multiplier = SzamolMulSzamitasok(smd.cell_3_266103);
            res[2] = smd.cell_1_266103 * ArrSpec[2] * smd.cell_2_266103 / 100 * multiplier;

            multiplier = SzamolMulSzamitasok(smd.cell_3_266104);
            res[3] = smd.cell_1_266104 * ArrSpec[3] * smd.cell_2_266104 / 100 * multiplier;

            multiplier = SzamolMulSzamitasok(smd.cell_3_266105);
            res[4] = smd.cell_1_266105 * ArrSpec[4] * smd.cell_2_266105 / 100 * multiplier;

            multiplier = SzamolMulSzamitasok(smd.cell_3_266106);
            res[5] = smd.cell_1_266106 * ArrSpec[5] * smd.cell_2_266106 / 100 * multiplier;

            for (int i = 0; i < 6; i++)
            {
                result += res[i];
            }

            return result;
        }

        /// <summary>
        /// Six fixed-weight rows 266201 to 266206 with no code factor: each adds cell_1 × weight ×
        /// cell_2 / 100.
        /// </summary>
        public double SzamolSzamitasokG103(StructureMechanicsReader smd)
        {
            double result = 0.0;
            double[] ArrSpec = { 5.50, 15.00, 10.00, 5.50, 0.70, 4.40 };
            double[] res = new double[6];

            res[0] = smd.cell_1_266201 * ArrSpec[0] * smd.cell_2_266201 / 100;
            res[1] = smd.cell_1_266202 * ArrSpec[1] * smd.cell_2_266202 / 100;
            res[2] = smd.cell_1_266203 * ArrSpec[2] * smd.cell_2_266203 / 100;
            res[3] = smd.cell_1_266204 * ArrSpec[3] * smd.cell_2_266204 / 100;
            res[4] = smd.cell_1_266205 * ArrSpec[4] * smd.cell_2_266205 / 100;
            res[5] = smd.cell_1_266206 * ArrSpec[5] * smd.cell_2_266206 / 100;

            for (int i = 0; i < 6; i++)
            {
                result += res[i];
            }

            return result;
        }

        /// <summary>
        /// Mode true adds fourteen interpolated terms, rows 272101-272107 at F11 - F12 and rows
        /// 272110-272116 at F12, each with the code factor from cell_4. Mode false adds four terms,
        /// rows 272108-272109 and 272117-272118, scaled by cell_3 with no code factor.
        /// </summary>
        public double SzamolSzamitasokG116(StructureMechanicsReader smd, bool mode)
        {
            int[] x = { 100, 150, 200, 300, 500, 750, 1000, 1500, 2500, 5000, 10000 };
            double result = 0.0;
            int cnt = (mode) ? 14 : 4;

            double[] res = new double[cnt];

            if (mode)
            {
                // Rows 272101 and 272110 share ArrSpec1 and land in res[0] and res[7]; each later
                // pair follows the same k and k + 7 pattern.
                double[] ArrSpec1 = { 1.82, 1.71, 1.64, 1.56, 1.46, 1.40, 1.36, 1.31, 1.26, 1.21, 1.17 };
                clsTablazat3Column Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_272101, x, ArrSpec1);  //ki
                // Getting the factor before the lookup changes nothing; the two steps are
                // independent and meet only in the final product.
                double multiplier = SzamolMulSzamitasok(smd.cell_4_272101);
                res[0] = Col1.Kiszamit();
                res[0] *= smd.cell_2_272101;  //db
                res[0] /= 100;
                // The code factor comes after the division by 100; the order of these
                // multiplications does not change the value.
                res[0] *= multiplier;

                Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_272110, x, ArrSpec1);  //oui
                multiplier = SzamolMulSzamitasok(smd.cell_4_272110);
                res[7] = Col1.Kiszamit();
                res[7] *= smd.cell_2_272110;  //db
                res[7] /= 100;
                res[7] *= multiplier;

                double[] ArrSpec2 = { 1.21, 1.19, 1.18, 1.17, 1.15, 1.14, 1.14, 1.13, 1.12, 1.11, 1.10 };
                Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_272102, x, ArrSpec2);  //ki
                multiplier = SzamolMulSzamitasok(smd.cell_4_272102);
                res[1] = Col1.Kiszamit();
                res[1] *= smd.cell_2_272102;  //db
                res[1] /= 100;
                res[1] *= multiplier;

                Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_272111, x, ArrSpec2);  //oui
                multiplier = SzamolMulSzamitasok(smd.cell_4_272111);
                res[8] = Col1.Kiszamit();
                res[8] *= smd.cell_2_272111;  //db
                res[8] /= 100;
                res[8] *= multiplier;


                double[] ArrSpec3 = { 1.17, 1.15, 1.14, 1.13, 1.12, 1.11, 1.10, 1.10, 1.09, 1.08, 1.08 };
                Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_272103, x, ArrSpec3);  //ki
                multiplier = SzamolMulSzamitasok(smd.cell_4_272103);
                res[2] = Col1.Kiszamit();
                res[2] *= smd.cell_2_272103;  //db
                res[2] /= 100;
                res[2] *= multiplier;

                Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_272112, x, ArrSpec3);  //oui
                multiplier = SzamolMulSzamitasok(smd.cell_4_272112);
                res[9] = Col1.Kiszamit();
                res[9] *= smd.cell_2_272112;  //db
                res[9] /= 100;
                res[9] *= multiplier;

                // From 500 upward the table is flat at 1.15, so every larger lookup gives the same
                // value.
                double[] ArrSpec4 = { 1.27, 1.22, 1.20, 1.17, 1.15, 1.15, 1.15, 1.15, 1.15, 1.15, 1.15 };
                Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_272104, x, ArrSpec4);  //ki
                multiplier = SzamolMulSzamitasok(smd.cell_4_272104);
                res[3] = Col1.Kiszamit();
                res[3] *= smd.cell_2_272104;  //db
                res[3] /= 100;
                res[3] *= multiplier;

                Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_272113, x, ArrSpec4);  //oui
                multiplier = SzamolMulSzamitasok(smd.cell_4_272113);
                res[10] = Col1.Kiszamit();
                res[10] *= smd.cell_2_272113;  //db
                res[10] /= 100;
                res[10] *= multiplier;

                double[] ArrSpec5 = { 1.41, 1.32, 1.27, 1.22, 1.18, 1.18, 1.18, 1.18, 1.18, 1.18, 1.18 };
                Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_272105, x, ArrSpec5);  //ki
                multiplier = SzamolMulSzamitasok(smd.cell_4_272105);
                res[4] = Col1.Kiszamit();
                res[4] *= smd.cell_2_272105;  //db
                res[4] /= 100;
                res[4] *= multiplier;

                Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_272114, x, ArrSpec5);  //oui
                multiplier = SzamolMulSzamitasok(smd.cell_4_272114);
                res[11] = Col1.Kiszamit();
                res[11] *= smd.cell_2_272114;  //db
                res[11] /= 100;
                res[11] *= multiplier;

                double[] ArrSpec6 = { 1.23, 1.19, 1.16, 1.14, 1.11, 1.11, 1.11, 1.11, 1.11, 1.11, 1.11 };
                Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_272106, x, ArrSpec6);  //ki
                multiplier = SzamolMulSzamitasok(smd.cell_4_272106);
                res[5] = Col1.Kiszamit();
                res[5] *= smd.cell_2_272106;  //db
                res[5] /= 100;
                res[5] *= multiplier;

                Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_272115, x, ArrSpec6);  //oui
                multiplier = SzamolMulSzamitasok(smd.cell_4_272115);
                res[12] = Col1.Kiszamit();
                res[12] *= smd.cell_2_272115;  //db
                res[12] /= 100;
                res[12] *= multiplier;

                double[] ArrSpec7 = { 1.36, 1.28, 1.24, 1.19, 1.15, 1.15, 1.15, 1.15, 1.15, 1.15, 1.15 };
                Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_272107, x, ArrSpec7);  //ki
                multiplier = SzamolMulSzamitasok(smd.cell_4_272107);
                res[6] = Col1.Kiszamit();
                res[6] *= smd.cell_2_272107;  //db
                res[6] /= 100;
                res[6] *= multiplier;

                Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_272116, x, ArrSpec7);  //oui
                multiplier = SzamolMulSzamitasok(smd.cell_4_272116);
                res[13] = Col1.Kiszamit();
                res[13] *= smd.cell_2_272116;  //db
                res[13] /= 100;
                res[13] *= multiplier;
            }
            else
            {
                // Slots are filled in the order 0, 2, 1, 3: both ArrSpec8 rows go to res[0] and
                // res[2], and both ArrSpec9 rows to res[1] and res[3]. The sum does not depend on
                // this order.
                double[] ArrSpec8 = { 0.20, 0.19, 0.18, 0.17, 0.17, 0.17, 0.17, 0.17, 0.17, 0.17, 0.17 };
                clsTablazat3Column Col8 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_272108, x, ArrSpec8);  //ki
                res[0] = Col8.Kiszamit();
                res[0] *= smd.cell_3_272108;  //db
                res[0] /= 100;

                Col8 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_272117, x, ArrSpec8);  //oui
                res[2] = Col8.Kiszamit();
                res[2] *= smd.cell_3_272117;  //db
                res[2] /= 100;

                // Example: at 1750, between 1500 (0.084) and 2500 (0.069), the lookup gives 0.084
                // - (0.015 / 1000) × 250 = 0.08025.
                double[] ArrSpec9 = { 0.30, 0.24, 0.21, 0.17, 0.13, 0.11, 0.10, 0.084, 0.069, 0.054, 0.044 };
                Col8 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_272109, x, ArrSpec9);  //ki
                res[1] = Col8.Kiszamit();
                res[1] *= smd.cell_3_272109;  //db
                res[1] /= 100;

                Col8 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_272118, x, ArrSpec9);  //oui
                res[3] = Col8.Kiszamit();
                res[3] *= smd.cell_3_272118;  //db
                res[3] /= 100;

            }

            for (int i = 0; i < cnt; i++)
            {
                result += res[i];
            }

            return result;
        }

        /// <summary>
        /// Six fixed-weight rows 272201 to 272206, using the per-row formula of SzamolSzamitasokG93
        /// with code factors from cell_3.
        /// </summary>
        public double SzamolSzamitasokG118(StructureMechanicsReader smd)
        {
            double result = 0.0;
            double[] ArrSpec = { 1.0, 1.0, 0.26, 0.29, 0.31, 0.33 };
            double[] res = new double[6];

            double multiplier = SzamolMulSzamitasok(smd.cell_3_272201);
            res[0] = smd.cell_1_272201 * ArrSpec[0] * smd.cell_2_272201 / 100 * multiplier;

            multiplier = SzamolMulSzamitasok(smd.cell_3_272202);
            res[1] = smd.cell_1_272202 * ArrSpec[1] * smd.cell_2_272202 / 100 * multiplier;

            multiplier = SzamolMulSzamitasok(smd.cell_3_272203);
            res[2] = smd.cell_1_272203 * ArrSpec[2] * smd.cell_2_272203 / 100 * multiplier;

            multiplier = SzamolMulSzamitasok(smd.cell_3_272204);
            res[3] = smd.cell_1_272204 * ArrSpec[3] * smd.cell_2_272204 / 100 * multiplier;

            multiplier = SzamolMulSzamitasok(smd.cell_3_272205);
            res[4] = smd.cell_1_272205 * ArrSpec[4] * smd.cell_2_272205 / 100 * multiplier;

            multiplier = SzamolMulSzamitasok(smd.cell_3_272206);
            res[5] = smd.cell_1_272206 * ArrSpec[5] * smd.cell_2_272206 / 100 * multiplier;

            for (int i = 0; i < 6; i++)
            {
                result += res[i];
            }

            return result;
        }

        /// <summary>
        /// Both modes read the four rows 272301 to 272304. Mode true uses weights 0 to 3 with the
        /// code factor from cell_3; mode false uses weights 4 to 7 with no code factor.
        /// </summary>
        public double SzamolSzamitasokG119(StructureMechanicsReader smd, bool mode)
        {
            double result = 0.0;
            // Weights 5 to 7 are 0.00, so in mode false only row 272301 can contribute, with
            // weight 0.40.
            double[] ArrSpec = { 1.14, 1.22, 1.30, 2.00, 0.40, 0.00, 0.00, 0.00 };
            double[] res = new double[4];

            if (mode)
            {
                double multiplier = SzamolMulSzamitasok(smd.cell_3_272301);
                res[0] = smd.cell_1_272301 * ArrSpec[0] * smd.cell_2_272301 / 100 * multiplier;

                multiplier = SzamolMulSzamitasok(smd.cell_3_272302);
                res[1] = smd.cell_1_272302 * ArrSpec[1] * smd.cell_2_272302 / 100 * multiplier;

                multiplier = SzamolMulSzamitasok(smd.cell_3_272303);
                res[2] = smd.cell_1_272303 * ArrSpec[2] * smd.cell_2_272303 / 100 * multiplier;

                multiplier = SzamolMulSzamitasok(smd.cell_3_272304);
                res[3] = smd.cell_1_272304 * ArrSpec[3] * smd.cell_2_272304 / 100 * multiplier;
            }
            else
            {
                res[0] = smd.cell_1_272301 * ArrSpec[4] * smd.cell_2_272301 / 100;
                res[1] = smd.cell_1_272302 * ArrSpec[5] * smd.cell_2_272302 / 100;
                res[2] = smd.cell_1_272303 * ArrSpec[6] * smd.cell_2_272303 / 100;
                res[3] = smd.cell_1_272304 * ArrSpec[7] * smd.cell_2_272304 / 100;
            }

            // res has four slots in both modes, so res.Length covers every term.
            for (int i = 0; i < res.Length; i++)
            {
                result += res[i];
            }
            return result;
        }

        /// <summary>
        /// Eight interpolated terms for rows 273101 to 273108 over positions 100 to 500, with no
        /// code factor. Rows 273101-273104 are looked up at F11 - F12 and rows 273105-273108 at
        /// F12.
        /// </summary>
        public double SzamolSzamitasokG121(StructureMechanicsReader smd)
        {
            int[] x = { 100, 150, 200, 300, 500 };
            double result = 0.0;
            double[] res = new double[8];

            double[] Karb = new double[] { 24.0, 17.0, 14.0, 10.0, 7.0 };

            clsTablazat3Column Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_273101, x, Karb);  //ki
            res[0] = Col1.Kiszamit();
            res[0] *= smd.cell_2_273101;  //db
            res[0] /= 100;


            Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_273105, x, Karb);  //oui
            res[4] = Col1.Kiszamit();
            res[4] *= smd.cell_2_273105;  //db
            res[4] /= 100;


            Karb = new double[] { 20.0, 16.0, 14.0, 12.0, 8.0 };

            Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_273102, x, Karb);  //ki
            res[1] = Col1.Kiszamit();
            res[1] *= smd.cell_2_273102;  //db
            res[1] /= 100;

            Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_273106, x, Karb);  //oui
            res[5] = Col1.Kiszamit();
            res[5] *= smd.cell_2_273106;  //db
            res[5] /= 100;


            Karb = new double[] { 13.0, 10.0, 8.0, 7.0, 6.0 };

            Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_273103, x, Karb);  //ki
            res[2] = Col1.Kiszamit();
            res[2] *= smd.cell_2_273103;  //db
            res[2] /= 100;

            Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_273107, x, Karb);  //oui
            res[6] = Col1.Kiszamit();
            res[6] *= smd.cell_2_273107;  //db
            res[6] /= 100;


            // Example: a lookup at 400 gives 51 - (8 / 200) × 100 = 47; at 600, past the last
            // position, it gives 43.
            Karb = new double[] { 78.0, 66.0, 58.0, 51.0, 43.0 };

            Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_273104, x, Karb);  //ki
            res[3] = Col1.Kiszamit();
            res[3] *= smd.cell_2_273104;  //db
            res[3] /= 100;

            Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_273108, x, Karb);  //oui
            res[7] = Col1.Kiszamit();
            res[7] *= smd.cell_2_273108;  //db
            res[7] /= 100;


            for (int i = 0; i < 8; i++)
            {
                result += res[i];
            }

            return result;
        }

        /// <summary>
        /// Same layout as SzamolSzamitasokG121 for rows 273113 to 273120, over the eleven positions
        /// 100 to 10000.
        /// </summary>
        public double SzamolSzamitasokG122(StructureMechanicsReader smd)
        {
            int[] x = { 100, 150, 200, 300, 500, 750, 1000, 1500, 2500, 5000, 10000 };
            double result = 0.0;
            double[] res = new double[8];

            // Entries are whole numbers, but interpolation still gives fractions: 125 gives 28 -
            // (7 / 50) × 25 = 24.5.
            double[] Karb = new double[] { 28, 21, 16, 12, 9, 6, 5, 4, 4, 3, 2 };

            clsTablazat3Column Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_273113, x, Karb);  //ki
            res[0] = Col1.Kiszamit();
            res[0] *= smd.cell_2_273113;  //db
            res[0] /= 100;


            Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_273117, x, Karb);  //oui
            res[4] = Col1.Kiszamit();
            res[4] *= smd.cell_2_273117;  //db
            res[4] /= 100;


            Karb = new double[] { 24, 20, 16, 14, 10, 8, 8, 7, 6, 5, 4 };

            Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_273114, x, Karb);  //ki
            res[1] = Col1.Kiszamit();
            res[1] *= smd.cell_2_273114;  //db
            res[1] /= 100;

            Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_273118, x, Karb);  //oui
            res[5] = Col1.Kiszamit();
            res[5] *= smd.cell_2_273118;  //db
            res[5] /= 100;


            Karb = new double[] { 16, 12, 10, 8, 6, 5, 4, 4, 3, 2, 2 };

            Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_273115, x, Karb);  //ki
            res[2] = Col1.Kiszamit();
            res[2] *= smd.cell_2_273115;  //db
            res[2] /= 100;

            Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_273119, x, Karb);  //oui
            res[6] = Col1.Kiszamit();
            res[6] *= smd.cell_2_273119;  //db
            res[6] /= 100;


            Karb = new double[] { 97, 80, 69, 61, 53, 49, 46, 40, 32, 26, 22 };

            Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_273116, x, Karb);  //ki
            res[3] = Col1.Kiszamit();
            res[3] *= smd.cell_2_273116;  //db
            res[3] /= 100;

            Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_273120, x, Karb);  //oui
            res[7] = Col1.Kiszamit();
            res[7] *= smd.cell_2_273120;  //db
            res[7] /= 100;


            for (int i = 0; i < 8; i++)
            {
                result += res[i];
            }

            return result;
        }


        /// <summary>
        /// Same layout for rows 274101 to 274108 over the seven positions 100 to 1000; any lookup
        /// past 1000 takes the last entry.
        /// </summary>
        public double SzamolSzamitasokG123(StructureMechanicsReader smd)
        {
            int[] x = { 100, 150, 200, 300, 500, 750, 1000 };
            double result = 0.0;
            double[] res = new double[8];

            double[] Karb = new double[] { 28, 22, 19, 17, 14, 13, 13 };

            clsTablazat3Column Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_274101, x, Karb);  //ki
            res[0] = Col1.Kiszamit();
            res[0] *= smd.cell_2_274101;  //db
            res[0] /= 100;


            Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_274105, x, Karb);  //oui
            res[4] = Col1.Kiszamit();
            res[4] *= smd.cell_2_274105;  //db
            res[4] /= 100;


            Karb = new double[] { 24, 19, 17, 15, 13, 12, 12 };

            Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_274102, x, Karb);  //ki
            res[1] = Col1.Kiszamit();
            res[1] *= smd.cell_2_274102;  //db
            res[1] /= 100;

            Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_274106, x, Karb);  //oui
            res[5] = Col1.Kiszamit();
            res[5] *= smd.cell_2_274106;  //db
            res[5] /= 100;


            // A flat table: every lookup gives 13, so these two terms depend on the reader cells
            // alone.
            Karb = new double[] { 13, 13, 13, 13, 13, 13, 13 };

            Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_274103, x, Karb);  //ki
            res[2] = Col1.Kiszamit();
            res[2] *= smd.cell_2_274103;  //db
            res[2] /= 100;

            Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_274107, x, Karb);  //oui
            res[6] = Col1.Kiszamit();
            res[6] *= smd.cell_2_274107;  //db
            res[6] /= 100;


            // Likewise flat, at 10 for every lookup.
            Karb = new double[] { 10, 10, 10, 10, 10, 10, 10 };

            Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_274104, x, Karb);  //ki
            res[3] = Col1.Kiszamit();
            res[3] *= smd.cell_2_274104;  //db
            res[3] /= 100;

            Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_274108, x, Karb);  //oui
            res[7] = Col1.Kiszamit();
            res[7] *= smd.cell_2_274108;  //db
            res[7] /= 100;


            for (int i = 0; i < 8; i++)
            {
                result += res[i];
            }

            return result;
        }

        /// <summary>
        /// Two interpolated terms over positions 100 to 5000: row 275101 at F11 - F12 and row
        /// 275102 at F12, both with Karb1 and no code factor.
        /// </summary>
        public double SzamolSzamitasokG124(StructureMechanicsReader smd)
        {
            int[] x = { 100, 150, 200, 300, 500, 750, 1000, 1500, 2500, 5000 };
            double result = 0.0;
            double[] res = new double[2];

            double[] Karb1 = new double[] { 1.14, 0.82, 0.66, 0.49, 0.34, 0.27, 0.22, 0.18, 0.14, 0.11 };

            clsTablazat3Column Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F11 - Adatbekeres.BekertAdatok.F12, smd.cell_1_275101, x, Karb1);  //ki
            res[0] = Col1.Kiszamit();
            res[0] *= smd.cell_2_275101;  //db
            res[0] /= 100;


            Col1 = new clsTablazat3Column(Adatbekeres.BekertAdatok.F12, smd.cell_1_275102, x, Karb1);  //oui
            res[1] = Col1.Kiszamit();
            res[1] *= smd.cell_2_275102;  //db
            res[1] /= 100;


            for (int i = 0; i < 2; i++)
            {
                result += res[i];
            }

            return result;
        }

        /// <summary>
        /// Maps adat to a grade from 0 to 9: up to 55 gives 0, (55,75] gives 1, (75,95] 2, (95,100]
        /// 3, (100,120] 4, (120,150] 5, (150,190] 6, (190,250] 7, (250,340] 8, and anything above
        /// 340 gives 9. Example: 130 gives 5 and 100 gives 3.
        /// </summary>
        public int MinositestSzamol(double adat)
        {
            // Once earlier grades have failed their upper test, the minErteks test always passes,
            // so the maxErteks entries alone set the grade edges; maxErteks[9] is never read.
            double[] minErteks = new double[] { 0, 56, 76, 96, 101, 121, 151, 191, 251, 341 };
            double[] maxErteks = new double[] { 55, 75, 95, 100, 120, 150, 190, 250, 340, 1000 };
            int output;

            if (adat <= maxErteks[0])
            {
                output = 0;
            }
            else
            {
                // Grades 1 to 8 are tested in order, and the first match returns at once.
                for (output = 1; output < 9; output++)
                {
                    if ((adat > (minErteks[output - 1])) && (adat <= maxErteks[output]))
                        return output;
                }
                // Anything above 340 falls through to 9, including values past 1000 and NaN, since
                // NaN fails every comparison.
                return 9;
            }

            // Reached only from the first branch, with output 0.
            return output;
        }


        /// <summary>
        /// One column of table 1: holds the twelve band values, the shared band edges, adat and a
        /// 0/1 switch, and returns the switched value of the band holding adat.
        /// </summary>
        private class clsTablazat1Column
        {
            /// <summary>
            /// 1 or 0 from SzamolTablazat1; it multiplies the result, so 0 yields 0 whatever adat
            /// is.
            /// </summary>
            public int YesOrNo;
            public double adat;
            /// <summary>
            /// The constructor replaces these initial arrays with the caller's, so Kiszamit reads
            /// whatever arrays were passed and needs at least 12 entries in each, or indexing
            /// throws IndexOutOfRangeException.
            /// </summary>
            public double[] ArrValues = new double[12];
            public double[] ArrMinValues = new double[12];
            public double[] ArrMaxValues = new double[12];
            /// <summary>
            /// Holds the value last returned by Kiszamit; 0 until Kiszamit runs.
            /// </summary>
            public double Result;

            public clsTablazat1Column(double[] ArrValues, int YesOrNo, double adat, double[] minValues, double[] maxValues)
            {
                this.ArrValues = ArrValues;
                this.YesOrNo = YesOrNo;
                this.adat = adat;
                this.ArrMinValues = minValues;
                this.ArrMaxValues = maxValues;

            }

            /// <summary>
            /// Adds the value of each band whose widened edges hold adat. Band 0 runs up to max[0];
            /// band 1 from above min[1] to max[1] + 0.025; bands 2 to 10 are widened by 0.025 on
            /// both sides; band 11 starts above min[11] - 0.025. With table 1's edges these ranges
            /// meet end to end, so one value is normally picked; adat -5, for example, falls in
            /// band 1 (-6 to -4.025).
            /// </summary>
            public double Kiszamit()
            {
                double output = 0.0;

                // Band 0 has no lower edge, so any adat at or below -6, however small, takes
                // ArrValues[0].
                if (adat <= ArrMaxValues[0])
                    output += ArrValues[0];

                if ((adat > ArrMinValues[1]) && (adat <= (ArrMaxValues[1] + 0.025)))
                    output += ArrValues[1];

                for (int i = 2; i < 11; i++)
                {
                    if ((adat > (ArrMinValues[i] - 0.025)) && (adat <= (ArrMaxValues[i] + 0.025)))
                        output += ArrValues[i];
                }

                // The last band has no upper edge: with table 1's edges, any adat above 1.025
                // takes ArrValues[11].
                if ((adat > ArrMinValues[11] - 0.025))
                    output += ArrValues[11];

                // YesOrNo is 0 or 1 here, so this either passes the band value through or zeroes
                // it.
                Result = YesOrNo * output;

                return Result;
            }

        }

        /// <summary>
        /// Table 2 counterpart of clsTablazat1Column, with eleven bands and the same 0/1 switch.
        /// </summary>
        private class clsTablazat2Column
        {
            public int YesOrNo;
            public double adat;
            /// <summary>
            /// Replaced by the constructor's arguments; Kiszamit reads 11 entries from each array.
            /// </summary>
            public double[] ArrValues = new double[11];
            public double[] ArrMinValues = new double[11];
            public double[] ArrMaxValues = new double[11];
            public double Result;

            public clsTablazat2Column(double[] ArrValues, int YesOrNo, double adat, double[] minValues, double[] maxValues)
            {
                this.ArrValues = ArrValues;
                this.YesOrNo = YesOrNo;
                this.adat = adat;
                ArrMinValues = minValues;
                ArrMaxValues = maxValues;

            }

            /// <summary>
            /// Same banding rule as table 1, with 11 bands: the tenth band widens both edges and
            /// meets the open last band.
            /// </summary>
            public double Kiszamit()
            {
                // Example with table 2's edges: adat -0.3 fails bands 0 to 8 and lands in band 9
                // (-0.425 to -0.225), while -0.1 lands in the open band 10.
                double output = 0.0;

                if (adat <= ArrMaxValues[0])
                    output += ArrValues[0];

                if ((adat > ArrMinValues[1]) && (adat <= (ArrMaxValues[1] + 0.025)))
                    output += ArrValues[1];

                for (int i = 2; i < 10; i++)
                {
                    if ((adat > (ArrMinValues[i] - 0.025)) && (adat <= (ArrMaxValues[i] + 0.025)))
                        output += ArrValues[i];
                }

                if ((adat > ArrMinValues[10] - 0.025))
                    output += ArrValues[10];

                // Zeroed unless this is the column selected by input.
                Result = YesOrNo * output;

                return Result;
            }

        }

        /// <summary>
        /// Piecewise-linear lookup: ArrCommonValues are ascending positions, ArrSpecValues the
        /// values at those positions, adat the position asked for, and Multiplier a whole-number
        /// scale applied to the result.
        /// </summary>
        private class clsTablazat3Column
        {
            /// <summary>
            /// Callers pass a reader cell here; 0 makes Kiszamit return at once.
            /// </summary>
            public int Multiplier;
            public double adat;
            public int[] ArrCommonValues;
            public double[] ArrSpecValues;

            public clsTablazat3Column(double adat, int Multiplier, int[] ArrCommonValues, double[] ArrSpecValues)
            {
                // The column ends up holding the caller's arrays themselves, not copies.
                // ArrSpecValues needs at least as many entries as ArrCommonValues, and the
                // positions must ascend for the branches in Kiszamit to pick one value.
                this.ArrCommonValues = new int[ArrCommonValues.Length];
                this.ArrSpecValues = new double[ArrSpecValues.Length];

                this.ArrCommonValues = ArrCommonValues;

                this.Multiplier = Multiplier;
                this.ArrSpecValues = ArrSpecValues;
                this.adat = adat;
            }

            /// <summary>
            /// Returns Multiplier × the value at adat: ArrSpecValues[0] at or below the first
            /// position, the last value at or past the last position, the stored value at an exact
            /// inner position, and a straight-line blend of the two neighbours otherwise. Example:
            /// positions {100,150}, values {1.38,1.33} and adat 125 give 1.38 - (0.05 / 50) × 25 =
            /// 1.355, and Multiplier 3 makes it 4.065.
            /// </summary>
            public double Kiszamit()
            {
                // Checked first, so a zero count skips the lookup entirely, whatever adat is.
                if (Multiplier == 0)
                {
                    return 0.0;
                }

                double result = 0.0;

                // Clamp below the table; the loop adds nothing more in this case, because every
                // later test needs adat above or at a later position.
                if (adat <= ArrCommonValues[0])
                {
                    result = ArrSpecValues[0];
                }

                for (int i = 1; i < ArrCommonValues.Length; i++)
                {
                    // Strictly between two neighbours: the drop per unit times the distance from
                    // the lower position is subtracted from the lower value; the division by the
                    // int gap is done in double.
                    if ((ArrCommonValues[i - 1] < adat) && (adat < ArrCommonValues[i]))
                    {
                        result += ArrSpecValues[i - 1] - ((ArrSpecValues[i - 1] - ArrSpecValues[i]) / (ArrCommonValues[i] - ArrCommonValues[i - 1])) * (adat - ArrCommonValues[i - 1]);
                    }
                    // Exact hits on inner positions take the stored value; the last position is
                    // left to the else branch, which also covers everything beyond it.
                    if ((adat == ArrCommonValues[i]) && (i != ArrCommonValues.Length - 1))
                    {
                        result += ArrSpecValues[i];
                    }
                    else if ((adat >= ArrCommonValues[i]) && (i == ArrCommonValues.Length - 1))
                    {
                        // Clamp above the table: any adat at or past the last position gets the
                        // last value.
                        result += ArrSpecValues[i];
                    }

                }

                // Scaling by the int Multiplier happens once, after exactly one of the branches
                // above has set the value.
                result *= Multiplier;

                return result;
            }

        }
    }
}
