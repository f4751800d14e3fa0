using System.Windows;

using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;

/// <summary>
/// Enumeration EAssemblyType
/// </summary>
public enum EAssemblyType
{
    /// <summary>
    /// Member order fixes the underlying values from 0; keep it if values are persisted or
    /// compared.
    /// </summary>
    Endurance,
    Power,
    Skiing, 
    Skijumping, 
    MuscularEndurance, 
    CooMobBal, 
    Swimming,
    Unknown,
    // Planning modules with MLD physical tests (with and without assignment); no assembly of
    // them is in this edition, so GetAssemblyType does not return them.
    PlanningMldPhysical,
    PlanningMldPhysicalNoAssign
}
