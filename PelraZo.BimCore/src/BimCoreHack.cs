/*
 * Declares an empty public class that has only a parameterless constructor and holds no state.
 */
namespace PelraZo.BimCore
{
    public class BimCoreHack
    {
        public BimCoreHack() { }
    }
}
