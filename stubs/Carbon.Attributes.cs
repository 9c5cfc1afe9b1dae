// Stand-in for the game engine's Carbon.Attributes types: a plain replacement holding only the
// members that Carbon.Online uses, so the library builds and runs without the engine.
using System;

namespace Carbon.Attributes
{
    /// <summary>
    /// Marks a class as an attribute type that the engine's editor and loader fill in.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AttributeTypeAttribute : Attribute
    {
        public AttributeTypeAttribute(bool isAbstract)
        {
        }
    }

    /// <summary>
    /// Marks a property that must be given a value in data.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RequiredReferenceAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a property whose text must be given in data.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RequiredStringAttribute : Attribute
    {
    }

    /// <summary>
    /// Base of every attribute object held by the attribute database.
    /// </summary>
    public class ObjectBase
    {
    }

    /// <summary>
    /// A link from one attribute object to another; empty when it has no target.
    /// </summary>
    public class Reference<T> where T : class
    {
        private readonly T mTarget;

        public Reference()
        {
        }

        public Reference(T target)
        {
            mTarget = target;
        }

        public bool IsEmpty()
        {
            return mTarget == null;
        }

        public static explicit operator T(Reference<T> reference)
        {
            return reference.mTarget;
        }
    }

    /// <summary>
    /// Makes references that have no target.
    /// </summary>
    public static class Reference
    {
        public static Reference<T> GetEmptyReference<T>() where T : class
        {
            return new Reference<T>();
        }
    }

    /// <summary>
    /// The engine's store of loaded attribute objects.
    /// </summary>
    public interface IAttributeDatabase
    {
    }

    /// <summary>
    /// An attribute object that links itself up once the database has loaded it.
    /// </summary>
    public interface IPostProcessed
    {
        void OnLoad(IAttributeDatabase attributeDB);
    }

    /// <summary>
    /// Identifies an attribute object by number; two Suids with the same value are equal.
    /// </summary>
    public readonly struct Suid : IEquatable<Suid>
    {
        private readonly ulong mValue;

        public Suid(ulong value)
        {
            mValue = value;
        }

        public bool Equals(Suid other)
        {
            return mValue == other.mValue;
        }

        public override bool Equals(object obj)
        {
            return obj is Suid && Equals((Suid)obj);
        }

        public override int GetHashCode()
        {
            return mValue.GetHashCode();
        }
    }
}
