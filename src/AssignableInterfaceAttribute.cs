/*
 * Field-only Unity property attribute that holds an optional Type. The Type can be set only
 * through the constructor and is exposed read-only.
 */
using System;
using UnityEngine;

namespace SoldeNix.EditorAttributes
{
    [AttributeUsage(AttributeTargets.Field)]
    public class AssignableInterfaceAttribute : PropertyAttribute
    {
        private Type m_type;
        public Type Type
        {
            get => m_type;
        }

        /// <summary>
        /// The parameterless form leaves Type null.
        /// </summary>
        public AssignableInterfaceAttribute()
        {}

        public AssignableInterfaceAttribute(Type type)
        {
            m_type = type;
        }
    }
}
