/*
 * Defines seven cable tables derived from CableType, each fixing some base constructor arguments
 * from IntConstants and supplying its own table of three Load keys, each mapped to a pair of
 * doubles. Callers choose a table class and pass only the settings that class leaves open. The
 * base class reads the overridden LoadRanges and, for the insulated and bundled tables, the
 * overridden LoadThreshold. Every key, value and fixed setting is looked up in IntConstants by
 * numeric id, so changing a table means changing those lookups.
 */
namespace Singletons
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Linq;
	using global::System4000_CableLength;

	/// <summary>
	/// Standard table: the caller picks the first and third settings, while the second setting and
	/// the count come from IntConstants, where any nonzero int means true.
	/// </summary>
	internal class StandardCableTable : CableType
	{
		/// <summary>
		/// The count is the int constant cast to uint, so a negative constant would wrap to a large
		/// unsigned value.
		/// </summary>
		public StandardCableTable(bool firstSetting, bool thirdSetting)
			: base(firstSetting, IntConstants.GetInt(103488) != 0, thirdSetting, (uint)IntConstants.GetInt(103492))
		{
		}

		protected override Dictionary<Load, Tuple<double, double>> LoadRanges
		{
			get
			{
				// The getter adds its entries every time it runs: three Load keys, each paired
				// through StaticHolder0095.Create with two double constants read in key order.
				Dictionary<Load, Tuple<double, double>> dictionary = StaticHolder83.Create();
				Holder140.Add(dictionary, (Load)IntConstants.GetInt(103428), StaticHolder0095.Create(IntConstants.GetDouble(103432), IntConstants.GetDouble(103440)));
				Holder140.Add(dictionary, (Load)IntConstants.GetInt(103448), StaticHolder0095.Create(IntConstants.GetDouble(103452), IntConstants.GetDouble(103460)));
				Holder140.Add(dictionary, (Load)IntConstants.GetInt(103468), StaticHolder0095.Create(IntConstants.GetDouble(103472), IntConstants.GetDouble(103480)));
				return dictionary;
			}
		}
	}
	/// <summary>
	/// Unlike the other tables, this one takes all four base arguments from the caller, so no
	/// setting and no count is fixed by a constant.
	/// </summary>
	internal class ShieldedCableTable : CableType
	{
		public ShieldedCableTable(bool firstSetting, bool secondSetting, bool thirdSetting, uint count)
			: base(firstSetting, secondSetting, thirdSetting, count)
		{
		}

		protected override Dictionary<Load, Tuple<double, double>> LoadRanges
		{
			get
			{
				Dictionary<Load, Tuple<double, double>> dictionary = StaticHolder83.Create();
				Holder140.Add(dictionary, (Load)IntConstants.GetInt(103496), StaticHolder0095.Create(IntConstants.GetDouble(103500), IntConstants.GetDouble(103508)));
				Holder140.Add(dictionary, (Load)IntConstants.GetInt(103516), StaticHolder0095.Create(IntConstants.GetDouble(103520), IntConstants.GetDouble(103528)));
				Holder140.Add(dictionary, (Load)IntConstants.GetInt(103536), StaticHolder0095.Create(IntConstants.GetDouble(103540), IntConstants.GetDouble(103548)));
				return dictionary;
			}
		}
	}
	/// <summary>
	/// The armoured, flexible and conductor tables share one shape: the caller sets all three flags
	/// and only the count is fixed by a constant.
	/// </summary>
	internal class ArmouredCableTable : CableType
	{
		public ArmouredCableTable(bool firstSetting, bool secondSetting, bool thirdSetting)
			: base(firstSetting, secondSetting, thirdSetting, (uint)IntConstants.GetInt(103616))
		{
		}

		protected override Dictionary<Load, Tuple<double, double>> LoadRanges
		{
			get
			{
				// Same three-entry layout as the standard table, with its own constant ids for
				// keys and values.
				Dictionary<Load, Tuple<double, double>> dictionary = StaticHolder83.Create();
				Holder140.Add(dictionary, (Load)IntConstants.GetInt(103556), StaticHolder0095.Create(IntConstants.GetDouble(103560), IntConstants.GetDouble(103568)));
				Holder140.Add(dictionary, (Load)IntConstants.GetInt(103576), StaticHolder0095.Create(IntConstants.GetDouble(103580), IntConstants.GetDouble(103588)));
				Holder140.Add(dictionary, (Load)IntConstants.GetInt(103596), StaticHolder0095.Create(IntConstants.GetDouble(103600), IntConstants.GetDouble(103608)));
				return dictionary;
			}
		}
	}
	internal class FlexibleCableTable : CableType
	{
		public FlexibleCableTable(bool firstSetting, bool secondSetting, bool thirdSetting)
			: base(firstSetting, secondSetting, thirdSetting, (uint)IntConstants.GetInt(103680))
		{
		}

		protected override Dictionary<Load, Tuple<double, double>> LoadRanges
		{
			get
			{
				Dictionary<Load, Tuple<double, double>> dictionary = StaticHolder83.Create();
				Holder140.Add(dictionary, (Load)IntConstants.GetInt(103620), StaticHolder0095.Create(IntConstants.GetDouble(103624), IntConstants.GetDouble(103632)));
				Holder140.Add(dictionary, (Load)IntConstants.GetInt(103640), StaticHolder0095.Create(IntConstants.GetDouble(103644), IntConstants.GetDouble(103652)));
				Holder140.Add(dictionary, (Load)IntConstants.GetInt(103660), StaticHolder0095.Create(IntConstants.GetDouble(103664), IntConstants.GetDouble(103672)));
				return dictionary;
			}
		}
	}
	internal class ConductorCableTable : CableType
	{
		public ConductorCableTable(bool firstSetting, bool secondSetting, bool thirdSetting)
			: base(firstSetting, secondSetting, thirdSetting, (uint)IntConstants.GetInt(103744))
		{
		}

		protected override Dictionary<Load, Tuple<double, double>> LoadRanges
		{
			get
			{
				Dictionary<Load, Tuple<double, double>> dictionary = StaticHolder83.Create();
				Holder140.Add(dictionary, (Load)IntConstants.GetInt(103684), StaticHolder0095.Create(IntConstants.GetDouble(103688), IntConstants.GetDouble(103696)));
				Holder140.Add(dictionary, (Load)IntConstants.GetInt(103704), StaticHolder0095.Create(IntConstants.GetDouble(103708), IntConstants.GetDouble(103716)));
				Holder140.Add(dictionary, (Load)IntConstants.GetInt(103724), StaticHolder0095.Create(IntConstants.GetDouble(103728), IntConstants.GetDouble(103736)));
				return dictionary;
			}
		}
	}
	internal class InsulatedCableTable : CableType
	{
		/// <summary>
		/// Only the third setting comes from the caller; the first and second flags and the count
		/// are all fixed by constants.
		/// </summary>
		public InsulatedCableTable(bool thirdSetting)
			: base(IntConstants.GetInt(103816) != 0, IntConstants.GetInt(103820) != 0, thirdSetting, (uint)IntConstants.GetInt(103824))
		{
		}

		/// <summary>
		/// Replaces the base threshold with a fixed constant; this table and the bundled table are
		/// the only ones here that override it.
		/// </summary>
		protected override double LoadThreshold
		{
			get
			{
				return IntConstants.GetDouble(103748);
			}
		}

		protected override Dictionary<Load, Tuple<double, double>> LoadRanges
		{
			get
			{
				Dictionary<Load, Tuple<double, double>> dictionary = StaticHolder83.Create();
				Holder140.Add(dictionary, (Load)IntConstants.GetInt(103756), StaticHolder0095.Create(IntConstants.GetDouble(103760), IntConstants.GetDouble(103768)));
				Holder140.Add(dictionary, (Load)IntConstants.GetInt(103776), StaticHolder0095.Create(IntConstants.GetDouble(103780), IntConstants.GetDouble(103788)));
				Holder140.Add(dictionary, (Load)IntConstants.GetInt(103796), StaticHolder0095.Create(IntConstants.GetDouble(103800), IntConstants.GetDouble(103808)));
				return dictionary;
			}
		}
	}
	internal class BundledCableTable : CableType
	{
		/// <summary>
		/// Follows the standard table's constructor shape, with its own constants for the second
		/// flag and the count.
		/// </summary>
		public BundledCableTable(bool firstSetting, bool thirdSetting)
			: base(firstSetting, IntConstants.GetInt(103896) != 0, thirdSetting, (uint)IntConstants.GetInt(103900))
		{
		}

		/// <summary>
		/// Like the insulated table, overrides the threshold with a constant.
		/// </summary>
		protected override double LoadThreshold
		{
			get
			{
				return IntConstants.GetDouble(103828);
			}
		}

		protected override Dictionary<Load, Tuple<double, double>> LoadRanges
		{
			get
			{
				Dictionary<Load, Tuple<double, double>> dictionary = StaticHolder83.Create();
				Holder140.Add(dictionary, (Load)IntConstants.GetInt(103836), StaticHolder0095.Create(IntConstants.GetDouble(103840), IntConstants.GetDouble(103848)));
				Holder140.Add(dictionary, (Load)IntConstants.GetInt(103856), StaticHolder0095.Create(IntConstants.GetDouble(103860), IntConstants.GetDouble(103868)));
				Holder140.Add(dictionary, (Load)IntConstants.GetInt(103876), StaticHolder0095.Create(IntConstants.GetDouble(103880), IntConstants.GetDouble(103888)));
				return dictionary;
			}
		}
	}
}
