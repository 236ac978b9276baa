using System;
using System.Linq;

namespace SYLELIA.System4000
{
    public partial class QUAVIDEXAnsteuerbedingung
    {
        /// <summary>
        /// The object class of the condition: the object type of its first source object.
        /// </summary>
        public UInt16 getObjektClass()
        {
            return Convert.ToUInt16(SourceObjects.First().ObjectType);
        }

        /// <summary>
        /// The object infos of the condition: its source objects.
        /// </summary>
        public ObjektInfo_t[] liObjektinfo()
        {
            return SourceObjects;
        }
    }
}
