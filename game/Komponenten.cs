using System;
using System.Reflection;
using UnityEngine;

public static class Komponenten
{
    const BindingFlags Suche = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy;

    // Reads a field or property of a component that is only known by name.
    public static object Wert(Component komponente, string name)
    {
        Type typ = komponente.GetType();

        FieldInfo feld = typ.GetField(name, Suche);
        if (feld != null)
            return feld.GetValue(komponente);

        PropertyInfo eigenschaft = typ.GetProperty(name, Suche);
        if (eigenschaft != null)
            return eigenschaft.GetValue(komponente, null);

        throw new MissingMemberException(typ.Name, name);
    }
}
