/*
 * Wraps string lookups from a native module whose handle the caller supplies, plus two small text
 * helpers. Every lookup checks that a module handle is set, resolves the needed export by name
 * with GetProcAddress, and calls it through a delegate. It then converts the returned pointer to a
 * string with CommonUtils.FromJaldaRa. All lookups share one static handle and one lock, so the
 * handle must be assigned through JaldaRaModule before any translation can happen.
 */
namespace BrileVan
{
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.Win32;


    public class JaldaraXP
    {
        //Variables
        private static IntPtr _CallersHandler = new IntPtr();
        /// <summary>
        /// One shared lock for every native call, so no two threads call into the module at once.
        /// </summary>
        private static object _lockThis = new object();

        //Definition of used DLL functions
        [DllImport("kernel32", CharSet = CharSet.Ansi)]
        public static extern IntPtr GetProcAddress(
            IntPtr hModule,
            string lpProcName);
        /// <summary>
        /// In each of these delegates the native export writes its result pointer into the ref
        /// IntPtr. The int it returns is not checked by any caller.
        /// </summary>
        private delegate int AdxTranslateStringFromEngToNatFn(
            byte[] pEngName,
            ref IntPtr prNatName,
            int forInterface);
        private delegate int AdxTranslateStringFromNatToEngFn(
            byte[] pNatName,
            ref IntPtr prEngName,
            int forInterface);
        private delegate int AdxGetDlgStringFn(
            int stringID,
            ref IntPtr prDlgString);
        private delegate int AdxGetMsgStringFn(
            int stringID,
            ref IntPtr prDlgString);

        /// <summary>
        /// IntPtr.Zero means no module is set, and every lookup then falls back at once.
        /// </summary>
        public static IntPtr JaldaRaModule
        {
            get { return _CallersHandler; }
            set { _CallersHandler = value; }
        }

        //------------------------------------------
        public static string TranslateStringFromEngToNat(string EngName, int forInterface = 1)
        {
            // The export is resolved again on every call. Nothing is cached, so setting a new
            // handle takes effect on the next call.
            lock (_lockThis)
            {
                if (JaldaRaModule == IntPtr.Zero)
                {
                    //Return not translated string
                    return EngName;
                }
                IntPtr handlePtr = GetProcAddress(JaldaRaModule, "AdxTranslateStringFromEngToNat");
                // If the export is missing, the input comes back unchanged instead of an error.
                if (handlePtr == IntPtr.Zero)
                {
                    //Return not translated string
                    return EngName;
                }
                AdxTranslateStringFromEngToNatFn AdxTranslateStringFromEngToNat =
                    (AdxTranslateStringFromEngToNatFn)Marshal.GetDelegateForFunctionPointer(
                    handlePtr, typeof(AdxTranslateStringFromEngToNatFn));

                IntPtr OutNatNamePtr = IntPtr.Zero;
                // The managed string is converted to the native byte form before the call, and the
                // result pointer is converted back afterwards.
                byte[] inEngName = CommonUtils.ToJaldaRa(EngName);
                AdxTranslateStringFromEngToNat(inEngName, ref OutNatNamePtr, forInterface);

                // The input is kept here because the next step overwrites EngName with the native
                // result.
                String OutNatName = EngName; //Return the same string if translation is failed

                //Extract translation result
                EngName = CommonUtils.FromJaldaRa(OutNatNamePtr);

                //Return translation
                if (EngName.Length == 0)
                {
                    // An empty result counts as a failed translation, so the input is returned
                    // instead.
                    return OutNatName;
                }
            }
            // This point is reached only with a non-empty translated string.
            return EngName;
        }
        //------------------------------------------
        public static string TranslateStringFromNatToEng(string NatName, int forInterface = 1)
        {
            lock (_lockThis)
            {
                // Mirrors TranslateStringFromEngToNat in the other direction, with the same
                // fallbacks to the input string.
                if (JaldaRaModule == IntPtr.Zero)
                {
                    //Return not translated string
                    return NatName;
                }
                IntPtr handlePtr = GetProcAddress(JaldaRaModule, "AdxTranslateStringFromNatToEng");
                if (handlePtr == IntPtr.Zero)
                {
                    //Return not translated string
                    return NatName;
                }
                AdxTranslateStringFromNatToEngFn AdxTranslateStringFromNatToEng =
                    (AdxTranslateStringFromNatToEngFn)Marshal.GetDelegateForFunctionPointer(
                    handlePtr, typeof(AdxTranslateStringFromNatToEngFn));

                IntPtr OutEngNamePtr = IntPtr.Zero;
                byte[] inNatName = CommonUtils.ToJaldaRa(NatName);
                AdxTranslateStringFromNatToEng(inNatName, ref OutEngNamePtr, forInterface);

                String OutEngName = NatName; //Return the same string if translation is failed

                //Extract translation result
                NatName = CommonUtils.FromJaldaRa(OutEngNamePtr);

                //Return translation
                if (NatName.Length == 0)
                {
                    return OutEngName;
                }
            }
            return NatName;
        }
        //------------------------------------------
        public static string GetDlgString(int stringID)
        {
            string Result;
            lock (_lockThis)
            {
                // Unlike the translators, the ID lookups return an empty string when the module or
                // export is unavailable.
                if (JaldaRaModule == IntPtr.Zero)
                {
                    //Return not translated string
                    return "";
                }
                IntPtr handlePtr = GetProcAddress(JaldaRaModule, "AdxGetDlgString");
                if (handlePtr == IntPtr.Zero)
                {
                    //Return not translated string
                    return "";
                }
                AdxGetDlgStringFn AdxGetDlgString =
                    (AdxGetDlgStringFn)Marshal.GetDelegateForFunctionPointer(
                    handlePtr, typeof(AdxGetDlgStringFn));

                IntPtr OutDlgStringPtr = IntPtr.Zero;
                // The result is converted inside the lock, while no other thread is calling into
                // the module.
                AdxGetDlgString(stringID, ref OutDlgStringPtr);

                Result = CommonUtils.FromJaldaRa(OutDlgStringPtr);
            }
            return Result;
        }

        //------------------------------------------
        public static string GetMsgString(int stringID)
        {
            string Result;
            lock (_lockThis)
            {
                // Same flow as GetDlgString, but it calls the AdxGetMsgString export.
                if (JaldaRaModule == IntPtr.Zero)
                {
                    //Return not translated string
                    return "";
                }
                IntPtr handlePtr = GetProcAddress(JaldaRaModule, "AdxGetMsgString");
                if (handlePtr == IntPtr.Zero)
                {
                    //Return not translated string
                    return "";
                }
                AdxGetMsgStringFn AdxGetMsgString =
                    (AdxGetMsgStringFn)Marshal.GetDelegateForFunctionPointer(
                    handlePtr, typeof(AdxGetMsgStringFn));

                IntPtr OutDlgStringPtr = IntPtr.Zero;
                AdxGetMsgString(stringID, ref OutDlgStringPtr);

                Result = CommonUtils.FromJaldaRa(OutDlgStringPtr);
            }
            return Result;
        }

        //----------------------------------------------------------
        public static string decode_string(string encoded)
        {
            string decoded = "";
            // Each character is XORed with '1' (0x31), so running the method twice restores the
            // input; for example 'A' (0x41) becomes 'p' (0x70).
            for (int i = 0; i < encoded.Length; i++)
            {
                decoded = decoded + Convert.ToChar(encoded[i] ^ '1').ToString(); //0x31 in C++ '1' character
            }
            return decoded;
        }

        //----------------------------------------------------------
        public static string getAMLAttribute(string amlStream, string amlKeyword)
        {
            string val = string.Empty;

            // The format is "{keyword:N}" followed by N characters of value, where N is decimal
            // text.
            string tofind = "{" + amlKeyword + ":";
            int keylen = tofind.Length;
            if (amlStream.Contains(tofind))
            {
                int sindex = amlStream.IndexOf(tofind, 0);
                if (sindex >= 0)
                {
                    // Cutting the stream at the match makes keylen a valid offset into the new
                    // string.
                    amlStream = amlStream.Substring(sindex);
                    // The search starts after the key, so a '}' inside the key prefix cannot
                    // match. When no '}' follows, IndexOf returns -1 and the check below fails.
                    sindex = amlStream.IndexOf('}', keylen);
                    if (sindex >= tofind.Length)
                    {
                        // Example: from "{Name:5}Hello", keylen is 6 and '}' is at 7, so len is
                        // "5" and the value is "Hello", read from index 8. Int32.Parse throws on
                        // non-numeric text, and Substring throws if N runs past the end of the
                        // stream.
                        string len = amlStream.Substring(keylen, sindex - keylen);
                        val = amlStream.Substring((sindex) + 1, Int32.Parse(len));
                    }
                }
            }
            // An empty string means the key or its closing brace was not found.
            return val;
        }

    } //class JaldaraXP
}
