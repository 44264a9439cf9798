/*
 * Unity property attribute that exposes read-only arrays of display-name strings and of delegates
 * that each return a ScriptableObject, with a constructor that takes no arguments.
 */
using System;
using UnityEngine;

namespace SoldeNix.EditorAttributes
{
    public class EditableObjectListAttribute : PropertyAttribute
    {
        private string[] m_displayNames;
        public string[] DisplayNames
        {
            get => m_displayNames;
        }

        private Func<ScriptableObject>[] m_factoryMethods;
        public Func<ScriptableObject>[] FactoryMethods
        {
            get => m_factoryMethods;
        }

        public EditableObjectListAttribute()
        { }
    }
}
