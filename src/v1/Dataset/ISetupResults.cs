namespace Fenvaza.Interface.v1.Dataset
{
    /// <summary>
    /// Overall state the the data set
    /// </summary>
    public enum SetupState
    {
        /// <summary>
        /// Default for a freshly created dataset; the dataset tests expect this value before Setup
        /// has been called.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Not run")]
        NotRun,

        /// <summary>
        /// Succssessful
        /// </summary>
        Finished,

        /// <summary>
        /// Cancelled by stop
        /// </summary>
        UserCancel,

        /// <summary>
        /// There is a error e.g. no defined parameters
        /// </summary>
        Error
    }

    /// <summary>
    /// Results after setup was done
    /// </summary>
    public interface ISetupResults
    {
        /// <summary>
        /// Gets the width of the image given in meters.
        /// </summary>
        /// <remarks>
        /// The value may be null if the setup could not determine a horizontal field width and <see cref="UseSystemImageHorizontalFieldWidth"/> returns true.
        /// This value is intended to give quick feedback about the current image field width and may be used as a initial acquisition parameter e.g. in <see cref="IAcquisitionParameters"/>.
        /// </remarks>
        double? ImageHorizontalFieldWidthMeters { get; }

        /// <summary>
        /// The system determines the horizontal field with, do not set any.
        /// </summary>
        bool UseSystemImageHorizontalFieldWidth { get; }

        /// <summary>
        /// Returns the resolution width of the image (in pixels). Can be null.
        /// </summary>
        int? ResolutionWidth { get; }

        /// <summary>
        /// Returns the resolution height of the image (in pixels). Can be null.
        /// </summary>
        int? ResolutionHeight { get; }
    }
}
