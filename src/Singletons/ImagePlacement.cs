namespace Singletons
{
    /// <summary>
    /// Mutable placement record: every property has a public setter, so values given at
    /// construction can be overwritten later. Strings are stored as passed, with no null or empty
    /// check.
    /// </summary>
    internal class ImagePlacement
    {
        /// <summary>
        /// Coordinates and angle are stored unvalidated; units and range are not enforced.
        /// </summary>
        public ImagePlacement(string imageName, string linkerName, string orientation, double xPoint, double yPoint, double angel)
        {
            this.imageName = imageName;
            this.linkerName = linkerName;
            this.orientation = orientation;
            this.xPoint = xPoint;
            this.yPoint = yPoint;
            this.angel = angel;
        }

        // Property: string imageName
        public string imageName { get; set; }

        // Property: string linkerName
        public string linkerName { get; set; }

        // Property: string orientation
        public string orientation { get; set; }

        // Property: double xPoint
        public double xPoint { get; set; }

        // Property: double yPoint
        public double yPoint { get; set; }

        // Property: double angel
        public double angel { get; set; }
    }
}
