// Stands in for the static configuration of the UPC library (outside code that no package
// registry serves). Each value is 0 until set.
namespace UPC
{
    public static class GlobalStaticConfigs
    {
        public static class T2
        {
            public static class Prog4000
            {
                public static class Global
                {
                    public static class Tool
                    {
                        public static class LoopResistanceToKDF
                        {
                            public static double KonstanteKabelwiderstand_in_Ohm { get; set; }
                            public static double AddCount1_in_mA { get; set; }
                            public static double AddCount2_in_mA { get; set; }
                            public static double AddCount3_in_mA { get; set; }
                            public static double AddCount4_in_mA { get; set; }
                            public static double AddCount5_in_mA { get; set; }
                            public static double LoopResistanceLimit_in_Ohm { get; set; }
                            public static double LoopCurrentLimit_in_mA { get; set; }
                        }
                    }
                }
            }
        }
    }
}
