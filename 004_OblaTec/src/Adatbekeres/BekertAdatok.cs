namespace Adatbekeres
{
    /// <summary>
    /// The input values of the calculation: F11..F18 the basic data, F21..F42 the cooling surfaces and lengths.
    /// Filled from the model by Szamitas.FeltoltBekertAdatok and edited in PreCalculationForm.
    /// </summary>
    public static class BekertAdatok
    {
        public static double F11;
        public static double F12;
        public static double F13;
        public static double F14;
        public static double F15;
        public static double F16;
        public static double F17;
        public static double F18;
        public static double F21;
        public static double F22;
        public static double F23;
        public static double F24;
        public static double F25;
        public static double F26;
        public static double F27;
        public static double F28;
        public static double F29;
        public static double F30;
        public static double F31;
        public static double F32;
        public static double F33;
        public static double F34;
        public static double F35;
        public static double F36;
        public static double F37;
        public static double F38;
        public static double F39;
        public static double F40;
        public static double F41;
        public static double F42;
    }
}
