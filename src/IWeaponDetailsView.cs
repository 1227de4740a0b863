/*
 * Takes a write-only weapon name and description and two LocalizedTextTriple lists, and exposes a
 * readable UITable.
 */
using System.Collections.Generic;

internal interface IWeaponDetailsView
{
    string weaponName { set; }
    string weaponDescription { set; }
    IList<LocalizedTextTriple> weaponDetailsRRandCPU { set; }
    IList<LocalizedTextTriple> weaponDetailsDetailedStats { set; }
    UITable table { get; }
}
