/*
 * Holds a changeable integer index plus a scope fixed at construction; Equals, ==, != , hashing
 * and ToString all use the index alone, so instances with different scopes but the same index
 * count as equal.
 */
using UnityEngine;

internal sealed class ScopedIndex
{

    private int index;

    /// <summary>
    /// Set only in the constructor and ignored by every comparison.
    /// </summary>
    private readonly int scope;

    public ScopedIndex(int newIndex, int newScope)
    {
        SetIndex(newIndex);
        scope = newScope;
    }

    public int GetIndex()
    {
        return index;
    }

    public void SetIndex(int newIndex)
    {
        index = newIndex;
    }

    public int GetScope()
    {
        return scope;
    }

    public override bool Equals(object obj)
    {

        //Avoid explicit typecast here, returns null if object was not a ScopedIndex
        ScopedIndex other = obj as ScopedIndex;
 
        if (ReferenceEquals(other, null)) {
            return false;
        }

        return IsSameIndex(other);
    }

    public bool IsSameIndex(ScopedIndex other) {
        // Throws if other is null; Equals and == check for null before calling this.
        return other.GetIndex() == GetIndex();
    }

    public static bool operator == (ScopedIndex other, ScopedIndex another)
    {
        // Covers two nulls or the same instance, so the null test below only sees one null.
        if (ReferenceEquals(other, another)) {
            return true;
        }
        if (ReferenceEquals(other, null) || ReferenceEquals(another, null)) {
            return false;
        }
        return other.IsSameIndex(another);
    }

    public static bool operator != (ScopedIndex other, ScopedIndex another)
    {
        return !(other == another);
    }

    public override int GetHashCode()
    {
        // Uses only the index, matching Equals, so equal indexes hash alike whatever the scope.
        return GetIndex().GetHashCode();
    }

    public override string ToString()
    {
        return GetIndex().ToString();
    }
}
