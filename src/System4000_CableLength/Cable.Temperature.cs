using System;

namespace System4000_CableLength
{
    public partial class Cable
    {
        //Temperaturkoeffizient von Kupfer je Kelvin, bezogen auf 20°C.
        private const double CopperAlpha = 0.00393;

        //Errechnet den Widerstand des Kabels bei der angegebenen Temperatur in °C
        public double GetResistance(double _Temperature)
        {
            var TempResistance = NominalR * (Length * 1000) / (Math.Pow(Diameter / 1000, 2) * Math.PI) * (1 + CopperAlpha * (_Temperature - 20));
            return Math.Round(TempResistance, 0);
        }
    }
}
