/*
 * Lists three kinds of path location: personal, company and shared.
 */
namespace PelraZo.CommonControls.DTO;

public enum PathType
{
  Personal,
  Company,
  Shared,
}
