/*
 * Models a cable for data binding, where numeric Length and Diameter each have a string twin for
 * display and input, and Resistance_Show is derived from both. The string setters swap commas for
 * dots and parse with the invariant culture, so either decimal separator is accepted. Each setter
 * raises PropertyChanged for itself and for every display property that depends on it, so typing a
 * resistance recomputes Length through SetResistance.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace System4000_CableLength
{
    public partial class Cable : INotifyPropertyChanged
    {
        //Resistanz in mOhm je m Kabel bei 20°C und einem Durchmesser von 1 mm.
        //Der Widerstand der Abschirmung ist darin nicht berücksichtigt.
        private const double NominalR = 0.01786; 

        private double _Length;
        public double Length { 
            get { return _Length; }
            // Unlike Diameter, there is no equality check, so every assignment raises all three
            // notifications.
            set { _Length = value;
                NotifyPropertyChanged(nameof(Length));
                NotifyPropertyChanged(nameof(Length_Show));
                NotifyPropertyChanged(nameof(Resistance_Show));
            }
        }

        private string _Length_Show;
        public string Length_Show { 
            get { 
                // The backing field is not read: the text always comes from Length formatted with
                // the current culture, which the setter's comma replacement accepts back.
                var TempData = Length;
                return TempData.ToString();
            }
            set {
                _Length_Show = value;
                Length = double.Parse(_Length_Show.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture);
                NotifyPropertyChanged(nameof(Length_Show));
            }
        }

        private double _Diameter;
        public double Diameter { 
            get { return _Diameter; }
            set { 
                if (_Diameter == value) return;
                _Diameter = value;
                NotifyPropertyChanged(nameof(Diameter));
                NotifyPropertyChanged(nameof(Diameter_Show));
                NotifyPropertyChanged(nameof(Resistance_Show));
            }
        }

        private string _Diameter_Show;
        public string Diameter_Show { 
            get {
                var TempData = Diameter;
                return TempData.ToString();
            }
            set {
                if (_Diameter_Show == value) return;
                _Diameter_Show = value;
                Diameter = double.Parse(_Diameter_Show.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture);
                NotifyPropertyChanged(nameof(Diameter_Show));
            }
        }

        private string _Resistance_Show;

        public string Resistance_Show { 
            get {
                var TempData = GetResistance();
                return TempData.ToString();
            }
            set { 
                if (_Resistance_Show == value) return;
                _Resistance_Show = value;
                var TempValue = double.Parse(_Resistance_Show.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture);
                SetResistance(TempValue);
                NotifyPropertyChanged(nameof(Resistance_Show));
            }
        }

        //Errechnet den Widerstand des Kabels bei Ambient Temperatur
        public double GetResistance()
        {
            // Example: Length 1 and Diameter 1 give 0.01786 * 1000 / (π * 0.000001), about
            // 5,685,000, which is then rounded to a whole number.
            var TempResistance = NominalR * (Length * 1000) / (Math.Pow(Diameter / 1000, 2) * Math.PI);
            return Math.Round(TempResistance, 0);
        }

        public void SetResistance(double _Resistance) 
        {
            var TempLength = Math.Pow(Diameter / 1000, 2) * Math.PI * _Resistance / (NominalR * 1000);
            // The result is rounded to two decimals and capped at 5, so feeding back 5,685,000
            // with Diameter 1 yields Length 1.00.
            var TempResistance = Math.Round(TempLength, 2);
            if (TempResistance > 5)
                TempResistance = 5;
            // The Length setter notifies Resistance_Show, so the displayed resistance is
            // recomputed from the rounded, capped length and may differ from the typed text.
            Length = TempResistance;
        }

        public Cable(double _Length, double _Diameter)
        {
            Length = _Length < Defines.MinCableLength ? Defines.MinCableLength : _Length;
            // A diameter at or below the minimum is replaced by the default rather than the
            // minimum, whereas a short length is raised to the minimum.
            Diameter = _Diameter <= Defines.MinCableDiameter ? Defines.DefaultCableDiameter : _Diameter;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string propertyName)
        {
            // During the constructor no handler is attached yet, so the null-conditional call does
            // nothing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
