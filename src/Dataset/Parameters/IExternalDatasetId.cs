/*
 * A dataset parameter whose Value is a Guid.
 */
using System;

namespace Fenvaza.Interface.Dataset.Parameters
{
    public interface IExternalDatasetId : IDataSetParameter
    {
        Guid Value { get; set; }
    }
}
