// Stand-in for the Perseus host's Base.Types.ScanResolution, which is not part of this library:
// only the members that the views library calls.
namespace Rendario.Applications.Perseus.Base.Types
{
    /// <summary>
    /// The width and height of a scan, in pixels.
    /// </summary>
    public class ScanResolution
    {
        /// <summary>
        /// The empty resolution.
        /// </summary>
        public static readonly ScanResolution Empty = new ScanResolution();

        /// <summary>
        /// Initializes a new instance of the <see cref="ScanResolution"/> class with no size.
        /// </summary>
        public ScanResolution()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ScanResolution"/> class.
        /// </summary>
        /// <param name="width">The width in pixels.</param>
        /// <param name="height">The height in pixels.</param>
        public ScanResolution(int width, int height)
        {
            Width = width;
            Height = height;
        }

        /// <summary>
        /// Gets the width in pixels.
        /// </summary>
        public int Width { get; }

        /// <summary>
        /// Gets the height in pixels.
        /// </summary>
        public int Height { get; }
    }
}
