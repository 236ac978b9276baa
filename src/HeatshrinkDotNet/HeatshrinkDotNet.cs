using SYLELIA.SyleliaUtils;

namespace HeatshrinkDotNet
{
    public static class Constants
    {
        // The follow two constants are used to define the Maximum and Minimum Number
        // of WindowBits that can be used to compress and decompress.
        // The windowbits define the amount of values checked.
        public const int MinWindowBits = 4; // 16 Values can be checked
        /// <summary>
        /// Together with MinWindowBits, this bounds the window exponent: 4 bits allows 16 values
        /// and 15 bits allows 32768.
        /// </summary>
        public const int MaxWindowBits = 15; // 32768 Values can be checked

        // The following constants are used to define the Minimum Number of lookaheadbits
        // that can be user to compress data.
        // Lookaheadbits define how many bytes ahead are read to find back reference.
        public const int MinLookaheadBits = 3;

        // The constants LiteralMarker and BackrefMarker are used as a Flag to identify
        // a character or match
        public const byte LiteralMarker = 0x1;
        /// <summary>
        /// The flag bit written before each token: 1 means a literal byte follows and 0 means a
        /// back-reference.
        /// </summary>
        public const byte BackrefMarker = 0x0;

        /// <summary>
        /// By default the window is 2^8 = 256 bytes and the lookahead is 2^4 = 16 bytes.
        /// </summary>
        public const byte DefaultWindowBits = 8;
        public const byte DefaultLookaheadBits = 4;
        /// <summary>
        /// This one-byte tag marks data as Heatshrink-compressed.
        /// </summary>
        public const byte SolretecKennung = 0x48; // ASCII character H -> Heatshrink
    };

    /// <summary>
    /// The negative result codes signal a null argument or a call made in the wrong state; they are
    /// not data conditions.
    /// </summary>
    public enum EncoderSinkResult
    {
        Ok = 0,
        Null = -1,
        Misuse = -2
    }

    public enum EncoderPollResult
    {
        Empty = 0,
        /// <summary>
        /// More means output remains to be polled, so the caller must keep polling until Empty.
        /// </summary>
        More = 1,
        Null = -1,
        Misuse = -2
    }

    public enum EncoderFinishResult
    {
        Done = 0,
        More = 1,
        Null = -1,
    }

    public enum DecoderSinkResult
    {
        Ok = 0,
        /// <summary>
        /// Full means the input was not accepted completely, so the caller must poll before sinking
        /// the rest.
        /// </summary>
        Full = 1,
        Null = -1
    }

    public enum DecoderPollResult
    {
        Empty = 0,
        More = 1,
        Null = -1,
        Unknown = -2
    }

    public enum DecoderFinishResult
    {
        Done = 0,
        More = 1,
        Null = -1
    }
}
