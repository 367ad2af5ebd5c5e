namespace Fenvaza.Interface.v1.Dataset
{
    /// <summary>
    /// Describes the base information about image acquisition.
    /// </summary>
    public interface IAcquisitionParameters
    {
        /// <summary>
        /// Horizontal field with of the image in meters
        /// </summary>
        int X { get; set; }

        /// <summary>
        /// Y, second axis of the field with (generally the vertical field with in the image)
        /// </summary>
        int Y { get; set; }

        /// <summary>
        /// Z, third axis of the field with (generally up vs down)
        /// </summary>
        int Z { get; set; }

        /// <summary>
        /// Optional: If used a simulator this path provides the simulated image.
        /// </summary>
        string InputImageFile { get; set; }
    }
}
