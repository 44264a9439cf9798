/*
 * xUnit tests that read the library's attributes back from the Sample class by reflection. They
 * check that AssignableInterface keeps the type given to its constructor, or null when none is
 * given, and that each marker is found on the type or members it is applied to.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

namespace SoldeNix.EditorAttributes.Tests
{
    public interface ISomeInterface
    {}

    [BindableReference, EditableObjectList]
    public class Sample : ScriptableObject
    {
        [AssignableInterface(typeof(ISomeInterface))]
        public ScriptableObject m_typed;
        [AssignableInterface]
        public ScriptableObject m_untyped;
        [BindableReference, EditInline, EditableObjectList]
        public ScriptableObject m_marked;
        [DisplayPrivateField]
        private int m_hidden = 1;
        [DisplayPrivateField]
        private int Hidden => m_hidden;
    }

    public class AttributeTests
    {
        /// <summary>
        /// Returns the attribute of type T on the Sample member with this name, or null if the
        /// member lacks it. A name that matches no member gives an empty array, so indexing it
        /// throws.
        /// </summary>
        private static T On<T>(string member) where T : PropertyAttribute
        {
            const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            return typeof(Sample).GetMember(member, all)[0].GetCustomAttribute<T>();
        }

        [Fact]
        public void AssignableInterfaceGivesItsTypeOrNull()
        {
            Assert.Equal(typeof(ISomeInterface), On<AssignableInterfaceAttribute>("m_typed").Type);
            Assert.Null(On<AssignableInterfaceAttribute>("m_untyped").Type);
        }

        [Fact]
        public void MarkersAreFoundOnTheirTargets()
        {
            Assert.NotNull(On<BindableReferenceAttribute>("m_marked"));
            // Markers on the class itself are read from the type, because On only looks up
            // members.
            Assert.NotNull(typeof(Sample).GetCustomAttribute<BindableReferenceAttribute>());
            Assert.NotNull(On<DisplayPrivateFieldAttribute>("m_hidden"));
            // Hidden is a private property, and On finds it because its flags include NonPublic.
            Assert.NotNull(On<DisplayPrivateFieldAttribute>("Hidden"));
            Assert.NotNull(On<EditInlineAttribute>("m_marked"));
            Assert.NotNull(On<EditableObjectListAttribute>("m_marked"));
            Assert.NotNull(typeof(Sample).GetCustomAttribute<EditableObjectListAttribute>());
        }
    }
}
