using System;

/// <summary>
/// Identifies a cube type by its key, which is the item descriptor key of the item the cube is.
/// </summary>
internal struct CubeTypeID : IEquatable<CubeTypeID>
{
    public readonly uint ID;

    public CubeTypeID(uint id)
    {
        ID = id;
    }

    public static implicit operator CubeTypeID(int id)
    {
        return new CubeTypeID((uint)id);
    }

    public static bool operator ==(CubeTypeID first, CubeTypeID second)
    {
        return first.ID == second.ID;
    }

    public static bool operator !=(CubeTypeID first, CubeTypeID second)
    {
        return first.ID != second.ID;
    }

    public bool Equals(CubeTypeID other)
    {
        return ID == other.ID;
    }

    public override bool Equals(object obj)
    {
        return obj is CubeTypeID && Equals((CubeTypeID)obj);
    }

    public override int GetHashCode()
    {
        return ID.GetHashCode();
    }

    public override string ToString()
    {
        return ID.ToString();
    }
}
