namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering.Dto;

/// <summary>
/// Where a tree filter comes from.
/// </summary>
public enum FilterSource
{
    Predefined
}
