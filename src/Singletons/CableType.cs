/*
 * Keeps per-load power consumption for a cable setup and derives values from it, with subclasses
 * supplying LoadRanges and optionally LoadThreshold. The constructor seeds three loads, SetLoad
 * overwrites them, GetExcess compares one against the threshold, and ComputeFactor combines the
 * ranges with add-ons chosen by the four flags and divides by the current load.
 */
using System;
using System.Collections.Generic;
using System4000_CableLength;

namespace Singletons
{
    internal abstract class CableType
    {
        /// <summary>
        /// Subclasses that don't override this get 0, so GetExcess then returns the whole positive
        /// load.
        /// </summary>
        protected virtual double LoadThreshold { get { return 0; } }
        protected abstract Dictionary<Load, Tuple<double, double>> LoadRanges { get; }
        /// <summary>
        /// A Load without an entry gets one from SetLoad, but GetLoad, GetExcess and ComputeFactor
        /// throw KeyNotFoundException for it.
        /// </summary>
        protected Dictionary<Load, double> loadValues;

        protected CableType(bool IsSelfPowered, bool HasFbf, bool HasIsoModule, uint NrOfFsb)
        {
            this.IsSelfPowered = IsSelfPowered;
            this.HasFbf = HasFbf;
            this.HasIsoModule = HasIsoModule;
            this.NrOfFsb = NrOfFsb;
            loadValues = new Dictionary<Load, double>
            {
                { Load.FIRE, 2 },
                { Load.LAMPTEST, 0.8 },
                { Load.QUIESCENT, 0.22 }
            };
        }

        public bool IsSelfPowered { get; set; }
        public bool HasFbf { get; set; }
        public bool HasIsoModule { get; set; }
        public uint NrOfFsb { get; set; }

        public void SetLoad(Load ReqLoad, double PowerConsumption) 
        {
            loadValues[ReqLoad] = PowerConsumption;
        }

        public double GetLoad(Load ReqLoad)
        {
            return loadValues[ReqLoad];
        }

        public double GetExcess(Load ReqLoad)
        {
            // Example: with a threshold of 0.5 and LAMPTEST at 0.8 the result is 0.3, and any
            // value at or below the threshold gives 0.
            if (loadValues[ReqLoad] <= LoadThreshold)
                return 0;
            else
                return loadValues[ReqLoad] - LoadThreshold;
        }

        public double ComputeFactor(Load ReqLoad)
        {
            // Returning here keeps the final division from dividing by zero.
            if (loadValues[ReqLoad] == 0)
                return 0;
            double[] Return = new double[] { 0, 0, 0 };

            // When not self-powered, both parts stay 0 and the result is 0.
            if (IsSelfPowered)
            {
                Return[1] = LoadRanges[ReqLoad].Item1;
                Return[2] = LoadRanges[ReqLoad].Item2;
                if (HasFbf)
                {
                    Dictionary<Load, Tuple<double, double>> TempDictionary = new Dictionary<Load, Tuple<double, double>>() {
                        { Load.FIRE,  new Tuple<double, double>(0.016, 1.66) },
                        { Load.LAMPTEST,  new Tuple<double, double>(0.016, 0.66) },
                        { Load.QUIESCENT,  new Tuple<double, double>(0.016, 0.11) }
                    };
                    Return[1] += TempDictionary[ReqLoad].Item1;
                    Return[2] += TempDictionary[ReqLoad].Item2;
                }
                if (HasIsoModule)
                {
                    Return[1] += 0.0002;
                    Return[2] += 0.062;
                }
                // At 3 or more, the whole count is multiplied in, so 3 with QUIESCENT adds 0.006
                // and 0.33. At 2 or fewer nothing is added.
                if (NrOfFsb > 2)
                {
                    Dictionary<Load, Tuple<double, double>> TempDictionary = new Dictionary<Load, Tuple<double, double>>() {
                        { Load.FIRE,  new Tuple<double, double>(0.002, 1.66) },
                        { Load.LAMPTEST,  new Tuple<double, double>(0.002, 0.66) },
                        { Load.QUIESCENT,  new Tuple<double, double>(0.002, 0.11) }
                    };
                    Return[1] += NrOfFsb * TempDictionary[ReqLoad].Item1;
                    Return[2] += NrOfFsb * TempDictionary[ReqLoad].Item2;
                }
            }
            // Only the second part is divided: parts 0.1 and 0.44 with QUIESCENT at 0.22 give 0.1
            // + 2 = 2.1.
            return Return[1] + Return[2] / loadValues[ReqLoad];
        }
    }
}
