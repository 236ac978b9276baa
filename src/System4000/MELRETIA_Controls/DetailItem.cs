/*
 * Plain holder that pairs a title text with its value text.
 */
namespace System4000.MELRETIA_Controls {
    public class DetailItem {
        public string Title { get; set; }
        public string Value { get; set; }
    }
}
