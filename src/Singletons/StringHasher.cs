/*
 * Hashes a string into a uint and returns zero for a null string. For any other string, the hash
 * starts from a constant seed. While the index is below a bound taken from the text, the value
 * read from the text at that index is XORed into the hash, the hash is multiplied by a constant,
 * and the index moves on by a constant step.
 */
namespace Singletons {
    internal sealed class StringHasher {
        
        internal static uint ComputeHash(string text) {
            uint hash = default(uint);
            if ((text != null)) {
                hash = ((uint)(IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(184032)));
                int index = IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(184036);
                while ((index < InstanceHolder0845.ccbe6c0b6b3ad96a9f5a30d2c58368207(text))) {
                    hash = ((SharedHolder0184.ccbe6c0b6b3ad96a9f5a30d2c58368207(text, index) ^ hash) 
                                * ((uint)(IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(184040))));
                    index = (index + IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(184044));
                }
            }
            return hash;
        }
    }
}
