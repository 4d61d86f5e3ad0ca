using System.Reflection;

namespace PelraZo.Utilities
{
    public static class ReflectionUtils
    {
        /// <summary>
        /// Shallow copy of every instance field T declares (private fields of T's base types keep
        /// their defaults); if a field fails, the original instance is returned instead of a copy.
        /// </summary>
        public static T CloneObject<T>(T cloneThisObject) where T : new()
        {
            var result = new T();
            try
            {
                foreach (var fieldInfo in
                    typeof(T).GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance))
                {
                    fieldInfo.SetValue(result, fieldInfo.GetValue(cloneThisObject));
                }
            }
            catch
            {
                result = cloneThisObject;
            }

            return result;
        }
    }
}
