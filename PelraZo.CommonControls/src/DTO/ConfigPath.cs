/*
 * Holds one configured path entry: its kind, identifier, selection flag and path text. The
 * parameterless constructor is private, so entries are built only through the static factory
 * methods.
 */
using System;

namespace PelraZo.CommonControls.DTO
{
    public class ConfigPath
    {
        public PathType Type { get; set; }
        public Guid Uid { get; set; }
        public bool IsSelected { get; set; }
        public string PathText { get; set; }

        private ConfigPath()
        {

        }
        /// <summary>
        /// Creates an unselected entry of the given kind with null path text.
        /// </summary>
        public static ConfigPath CreateEmpty(PathType type)
        {
            return Create(type, new Guid(), false, null);
        }
        public static ConfigPath Create(PathType type, Guid uid, bool isSelected, string path)
        {
            return new ConfigPath()
            {
                Type = type,
                Uid = uid,
                IsSelected = isSelected,
                PathText = path
            };
        }
    }
}
