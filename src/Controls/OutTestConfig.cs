/*
 * A plain holder of four public fields, with no logic of its own.
 */
using SYLELIA.System4000;

namespace Controls
{
    public class OutTestConfig
    {
        public TKDIMTIn Input;
        public string strInterface;
        public int interfaceID;
        public LogicElement LogElementOutTest;
    }
}
