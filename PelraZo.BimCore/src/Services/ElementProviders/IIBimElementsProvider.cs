/*
 * Supplies a set of BIM elements without taking categories or other input.
 */
using PelraZo.BimCore.Models.BimElement;
using System.Collections.Generic;

namespace PelraZo.BimCore.Services.ElementProviders
{
    public interface IIBimElementsProvider
    {
        IEnumerable<IBimElement> Provide();
    }
}
