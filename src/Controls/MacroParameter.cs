using System;

namespace Controls
{
    /// <summary>
    /// Ein Parameter eines Makros: Makroeingang oder Makroausgang mit der Nummer seines
    /// Konfigurationseintrags.
    /// </summary>
    [Serializable]
    public class MacroParameter
    {
        public enum ParamType
        {
            MacroInput = 0,
            MacroOutput = 1
        }

        public ParamType paramType;
        public int ConfigurationItem;

        public void SetConfigurationItem(int _item)
        {
            ConfigurationItem = _item;
        }

        public override string ToString()
        {
            return paramType.ToString() + ConfigurationItem;
        }
    }

    [Serializable]
    public class MacroInput : MacroParameter
    {
        public MacroInput()
        {
            paramType = ParamType.MacroInput;
        }
    }

    [Serializable]
    public class MacroOutput : MacroParameter
    {
        public MacroOutput()
        {
            paramType = ParamType.MacroOutput;
        }
    }
}
