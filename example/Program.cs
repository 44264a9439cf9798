/*
 * Prints the names of the PropertyAttribute-derived attributes found on the Enemy type and on each
 * member it declares, and adds the Type of any AssignableInterface attribute.
 */
using System;
using System.Linq;
using System.Reflection;
using SoldeNix.EditorAttributes;
using UnityEngine;

// DeclaredOnly skips members inherited from ScriptableObject, and NonPublic keeps the private
// field and property marked for display.
const BindingFlags declared = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
foreach (MemberInfo member in typeof(Enemy).GetMembers(declared).Prepend(typeof(Enemy)))
{
    var found = member.GetCustomAttributes<PropertyAttribute>().Select(a => a is AssignableInterfaceAttribute i
        ? $"{a.GetType().Name}(Type: {i.Type?.Name ?? "null"})"
        : a.GetType().Name);
    if (found.Any())
    {
        Console.WriteLine($"{member.Name}: {string.Join(", ", found)}");
    }
}

public interface IDamageable
{}

[BindableReference]
public class Enemy : ScriptableObject
{
    [AssignableInterface(typeof(IDamageable))]
    public ScriptableObject target;
    [AssignableInterface]
    public ScriptableObject anyTarget;
    [BindableReference, EditInline]
    public ScriptableObject settings;
    [EditableObjectList]
    public ScriptableObject[] loot;
    [DisplayPrivateField]
    private int m_health = 100;
    [DisplayPrivateField]
    private int Health => m_health;
}
