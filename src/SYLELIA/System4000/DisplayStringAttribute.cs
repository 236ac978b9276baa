using System;

namespace SYLELIA.System4000
{
    #region DESCRIPTION_IDENTITY_ATTRIBUTE
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public sealed class DisplayStringAttribute : Attribute
    {
        private readonly string value;

        public DisplayStringAttribute(string v)
        {
            value = v;
        }

        public DisplayStringAttribute() : this(null)
        {

        }

        /// <summary>
        /// Null when the parameterless constructor is used; ResourceKey can then carry the text
        /// instead.
        /// </summary>
        public string Value => value;

        public string ResourceKey { get; set; }
    }
    #endregion DESCRIPTION_IDENTITY_ATTRIBUTE
}
