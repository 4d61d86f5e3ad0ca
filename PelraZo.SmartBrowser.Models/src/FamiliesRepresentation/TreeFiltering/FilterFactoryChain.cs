/*
 * Turns a sequence of filter factories into a singly linked chain, one node per factory plus a
 * final node whose Current and Next are both null.
 */
using System.Collections.Generic;
using System.Linq;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering
{
    public class FilterFactoryChain<T>
    {
        public IFilterFactory<T> Current { get; private set; }

        public FilterFactoryChain<T> Next { get; private set; }

        public FilterFactoryChain(IEnumerable<IFilterFactory<T>> filterFactories)
        {
            var rest = new List<IFilterFactory<T>>();
            // An empty sequence or a null factory ends the chain here and drops any factories
            // after it; for factories A and B the nodes are A, B, then this empty node.
            if (filterFactories.FirstOrDefault() == null)
            {
                return;
            }
            Current = filterFactories.First();
            rest.AddRange(filterFactories.Skip(1));
            Next = new FilterFactoryChain<T>(rest);
        }
    }
}
