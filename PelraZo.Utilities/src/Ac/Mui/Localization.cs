using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    /// <summary>
    /// Texts of the user interface, read from the "*.MuiResource" resources embedded in an
    /// assembly (the calling one unless given). A key that is not found gives the default text,
    /// or the key itself when there is none, so the result is never null.
    /// </summary>
    public static class Localization
    {
        private const string MuiResourceSuffix = ".MuiResource.resources";

        private static readonly Dictionary<Assembly, List<ResourceManager>> Managers = new Dictionary<Assembly, List<ResourceManager>>();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode)
        {
            return GetString(Assembly.GetCallingAssembly(), mlCode, null, null, false, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue)
        {
            return GetString(Assembly.GetCallingAssembly(), mlCode, defaultValue, null, false, false);
        }

        /// <summary>
        /// Every caller passes null, false, false for the last three arguments; their meaning is
        /// not known, and they are not used.
        /// </summary>
        public static string GetString(Assembly assembly, string mlCode, string defaultValue, object unused, bool unusedFlag1, bool unusedFlag2)
        {
            string text = FindString(assembly, mlCode);
            if (text != null)
            {
                return text;
            }

            return string.IsNullOrEmpty(defaultValue) ? mlCode : defaultValue;
        }

        /// <summary>
        /// Sets the text of every control inside the container (at any depth) whose name is a key
        /// of the container's assembly resources; other controls keep their text.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            SetControlsText(container, container.GetType().Assembly);
        }

        private static void SetControlsText(Control container, Assembly assembly)
        {
            foreach (Control control in container.Controls)
            {
                string text = FindString(assembly, control.Name);
                if (text != null)
                {
                    control.Text = text;
                }

                SetControlsText(control, assembly);
            }
        }

        private static string FindString(Assembly assembly, string mlCode)
        {
            if (assembly == null || string.IsNullOrEmpty(mlCode))
            {
                return null;
            }

            foreach (ResourceManager manager in GetManagers(assembly))
            {
                string text = manager.GetString(mlCode);
                if (text != null)
                {
                    return text;
                }
            }

            return null;
        }

        private static List<ResourceManager> GetManagers(Assembly assembly)
        {
            lock (Managers)
            {
                if (!Managers.TryGetValue(assembly, out List<ResourceManager> managers))
                {
                    managers = assembly.GetManifestResourceNames()
                        .Where(name => name.EndsWith(MuiResourceSuffix))
                        .Select(name => new ResourceManager(name.Substring(0, name.Length - ".resources".Length), assembly))
                        .ToList();
                    Managers[assembly] = managers;
                }

                return managers;
            }
        }
    }
}
