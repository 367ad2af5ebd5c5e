/*
 * Tracks a simulated acquisition for hosts of both contract versions, raising a change event from
 * each private setter. The dataset drives it in a fixed order: Start with the image count,
 * ImageAcquired once per image, then Finish, which it reaches through a finally block even when an
 * image fails.
 */
using System;
using Fenvaza.Interface.Dataset.AcquisitionReporter;
using V1 = Fenvaza.Interface.v1;

namespace Fenvaza.Example
{
    /// <summary>
    /// Progress of the simulated acquisition, which takes a fixed time per image.
    /// </summary>
    public class SimulatedAcquisitionReporter : IAcquisitionReporter, V1.Dataset.AcquisitionReporter.IAcquisitionReporter
    {
        /// <summary>
        /// Simulated time that one image takes; before any acquisition the estimate is one image.
        /// </summary>
        public static readonly TimeSpan TimePerImage = TimeSpan.FromSeconds(1);

        private AcquisitionState acquisitionState = AcquisitionState.Idle;
        private TimeSpan estimatedTime = TimePerImage;
        private TimeSpan estimatedTimeLeft = TimePerImage;
        private string description = "Idle";

        public AcquisitionState AcquisitionState
        {
            get { return acquisitionState; }
            private set { acquisitionState = value; StateChanged?.Invoke(this, EventArgs.Empty); }
        }

        public event EventHandler StateChanged;

        /// <summary>
        /// The simulator is only ever Idle or Acquiring, which v1 calls Running.
        /// </summary>
        V1.Dataset.AcquisitionReporter.AcquisitionState V1.Dataset.AcquisitionReporter.IAcquisitionReporter.AcquisitionState
        {
            get
            {
                // Any state other than Idle maps to Running; the setter here is only ever given
                // Idle or Acquiring.
                return acquisitionState == AcquisitionState.Idle
                    ? V1.Dataset.AcquisitionReporter.AcquisitionState.Idle
                    : V1.Dataset.AcquisitionReporter.AcquisitionState.Running;
            }
        }

        public TimeSpan EstimatedTime
        {
            get { return estimatedTime; }
            private set { estimatedTime = value; EstimatedTimeChanged?.Invoke(this, EventArgs.Empty); }
        }

        public event EventHandler EstimatedTimeChanged;

        public TimeSpan EstimatedTimeLeft
        {
            get { return estimatedTimeLeft; }
            private set { estimatedTimeLeft = value; EstimatedTimeLeftChanged?.Invoke(this, EventArgs.Empty); }
        }

        public event EventHandler EstimatedTimeLeftChanged;

        public string Description
        {
            get { return description; }
            private set { description = value; DescriptionChanged?.Invoke(this, EventArgs.Empty); }
        }

        public event EventHandler DescriptionChanged;

        internal void Start(int imageCount)
        {
            // Multiplying ticks makes the estimate scale with the count: 3 images give 3 seconds,
            // and 0 images give zero. The state is set last, so a listener that sees Acquiring
            // already finds the new estimates and description.
            EstimatedTime = TimeSpan.FromTicks(TimePerImage.Ticks * imageCount);
            EstimatedTimeLeft = EstimatedTime;
            Description = "Acquiring " + imageCount + " images";
            AcquisitionState = AcquisitionState.Acquiring;
        }

        internal void ImageAcquired()
        {
            // Counts down one image's time per call: with 2 images it goes from 2 s to 1 s to
            // zero.
            EstimatedTimeLeft -= TimePerImage;
        }

        internal void Finish()
        {
            // Estimates are left as they were, so after a run the time left stays where the
            // countdown stopped, which is zero when every image came through.
            Description = "Idle";
            AcquisitionState = AcquisitionState.Idle;
        }
    }
}
