/*
 * Static helpers split strings on separator characters or take a prefix, and find a wall by ID in
 * a TJaldaRaXP's Walls.
 */
using System;
namespace Selnozo
{
    class Utils
    {
        /// <summary>
        /// Each separator character splits on its own, so "a,b;c" with ",;" and index 2 gives "c".
        /// </summary>
        public static string SubStr(string s, int index, string separator)
        {
            char[] charSeparators = separator.ToCharArray();
            string[] result = s.Split( charSeparators );
            return result[index];
        }

        public static string LeftString(string s, string separator)
        {
            char[] charSeparators = separator.ToCharArray();
            string[] result = s.Split( charSeparators );
            return result[0];
        }

        public static string LeftString(string s, int length)
        {
            // Input shorter than length gives "" instead of throwing.
            if (s.Length < length) return "";
            return s.Substring( 0, length );
        }

        public static OblaTec.TxpWall GetParentWallById(OblaTec.TJaldaRaXP alData,
            int id)
        {
            // The first match in Walls order wins, and null comes back if none matches.
            foreach (OblaTec.TxpWall wall in alData.Walls)
                if (wall.ID == id) return wall;
            return null;
        }
    }
}
