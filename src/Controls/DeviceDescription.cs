/*
 * Holds a device description as plain data: DeviceDescription groups thirteen public lists, each
 * typed by one of its nested record classes. These include functions, types, rules, configuration
 * entries, operators, flow bits and aliases. No type here has a method or constructor, so every
 * field starts at its default value, and each list stays null until a caller assigns it.
 * TextOfWELVIREL supplies the CSV separator, and eConst supplies entry names to look up in
 * ListOfConfiguration.
 */
using System.Collections.Generic;

using SYLELIA.System4000;

namespace Controls
{
	public partial class WELVIRELImportExport
	{
	}

	public class TextOfWELVIREL
	{
		#region Public Fields

		/// <summary>
		/// A const is implicitly static, so callers read it as TextOfWELVIREL.strSepCsv without
		/// creating an instance.
		/// </summary>
		public const string strSepCsv = ";";

		#endregion Public Fields
	}

	/// <summary>
	/// The class is not partial and declares no constructor, so a new DeviceDescription has all
	/// thirteen lists null.
	/// </summary>
	public class DeviceDescription
	{
		#region Public Classes

		//WELVIREL
		//################################
		//Types
		public class TypedefsDescription
		{
			#region Public Fields

			public string name;
			public int minVal;
			public int maxVal;
			public string desc;

			#endregion Public Fields
		}

		//Rules
		public class RulersDescription
		{
			#region Public Fields

			public string name;
			public bool active;

			#endregion Public Fields
		}

		/// <summary>
		/// Names of the configuration entries the logic table reads (ConfigurationDescription.name).
		/// </summary>
		public static class eConst
		{
			/// <summary>
			/// These are matched by string against ConfigurationDescription.name, so a renamed
			/// entry no longer matches its constant.
			/// </summary>
			public const string TABLEINPUTADRESS_OFFSET = "TABLEINPUTADRESS_OFFSET";
			public const string TABLEGLOBVARADRESS_OFFSET = "TABLEGLOBVARADRESS_OFFSET";
		}

		//Function
		public class FunctionDescription
		{
			#region Public Fields

			public eLogicFunc enumLogFunc;
			public string name;
			public string name_en;
			public bool isIn;
			public bool isOut;
			public bool sichtbarkeit;
			public int maxparamVal;
			public int minparamVal;
			public bool allowOwn;
			public string helpText;
			public string helpText_en;
			public int showindex;
			public bool enabledindex;
			public bool isjump;
			public bool isSystemfunction;
			public bool jumpback;
			/// <summary>
			/// Stored as a byte, so IDs run from 0 to 255. NewFunction.ID has the same type.
			/// </summary>
			public byte ID;
			public bool isLoop;
			/// <summary>
			/// These three lists are null on a new FunctionDescription and must be assigned before
			/// items are added.
			/// </summary>
			public List<string> InputType;
			public List<string> DefaultInputValue;
			public List<string> OutputType;

			#endregion Public Fields
		}

		//Attributes
		//############################################
		//Configurations
		public class ConfigurationDescription
		{
			#region Public Fields

			public string name;
			/// <summary>
			/// The configured number for the entry named by name; with eConst, callers look up an
			/// entry by name and read this value.
			/// </summary>
			public int value;
			public int order;
			public bool cpu;

			#endregion Public Fields
		}

		//New Functions
		public class NewFunction
		{
			#region Public Fields

			public byte ID;
			public int index;

			#endregion Public Fields
		}

		//Operator
		public class OperatorDesc
		{
			#region Public Fields

			public string name;
			public int ID;
			public string enumoperator;

			#endregion Public Fields
		}

		//Flowbit
		public class FlowbitDesc
		{
			#region Public Fields

			public string name;
			public int ID;
			public string enumflowbit;

			#endregion Public Fields
		}

		//Output Option
		public class OutOptionDesc
		{
			#region Public Fields

			public string name;
			public int ID;
			public string enumfoutoption;

			#endregion Public Fields
		}

		//Direction
		public class DirectionDesc
		{
			#region Public Fields

			public string name;
			public int ID;
			public string enumDirection;

			#endregion Public Fields
		}

		//Interrupt
		public class InterruptDesc
		{
			#region Public Fields

			public string name;
			public int ID;
			public string enumInterdes;

			#endregion Public Fields
		}

		//Legends
		public class LegendsDesc
		{
			#region Public Fields

			public string name;
			public int ID;
			public string enumlegdes;

			#endregion Public Fields
		}

		//Interface
		public class InterfaceDesc
		{
			#region Public Fields

			public string name;
			public int ID;
			public eInterface enuminterface;

			#endregion Public Fields
		}

		//Aliassse
		public class Aliasse
		{
			#region Public Fields

			/// <summary>
			/// ListOfAliasse is a List rather than a dictionary, so nothing prevents two entries
			/// with the same keyval.
			/// </summary>
			public string keyval;
			public AliasValueGroup value;

			#endregion Public Fields

			#region Public Classes

			/// <summary>
			/// Pairs the alias number with its group number for one keyval.
			/// </summary>
			public class AliasValueGroup
			{
				#region Public Fields

				public int alias;
				public int group;

				#endregion Public Fields
			}

			#endregion Public Classes
		}

		#endregion Public Classes

		#region Public Fields

		/// <summary>
		/// Any of these lists may be null or empty, so readers must handle both.
		/// </summary>
		public List<FunctionDescription> ListOfFunctions;
		public List<TypedefsDescription> ListOfTypes;
		public List<RulersDescription> ListOfRules;
		public List<ConfigurationDescription> ListOfConfiguration;
		public List<NewFunction> ListOfNewFunction;
		public List<InterfaceDesc> ListOfInterface;
		public List<FlowbitDesc> ListOfFlowbit;
		public List<OutOptionDesc> ListOfOutOption;
		public List<OperatorDesc> ListOfOperator;
		public List<DirectionDesc> ListOfDirection;
		public List<LegendsDesc> ListOfLegends;
		public List<InterruptDesc> ListOfInterrupts;
		public List<Aliasse> ListOfAliasse;

		#endregion Public Fields
	}
}
