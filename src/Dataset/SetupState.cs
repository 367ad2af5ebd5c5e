/*
 * The outcomes of dataset setup. NotRun is zero and has the display name "Not run".
 */
using System.ComponentModel.DataAnnotations;

namespace Fenvaza.Interface.Dataset
{
    public enum SetupState
    {
        [Display(Name = "Not run")]
        NotRun = 0,
        Finished,
        UserCancel,
        Error
    }
}
