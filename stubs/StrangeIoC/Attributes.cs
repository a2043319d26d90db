// Stands in for StrangeIoC's [Inject] and [PostConstruct] attributes (global namespace, as the game writes them).
using System;

/// <summary>
/// Marks a public property the injection binder fills, by its type or by the name key given.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class Inject : Attribute
{
    public Inject()
    {
    }

    public Inject(object name)
    {
        Name = name;
    }

    public object Name { get; private set; }
}

/// <summary>
/// Marks a public method run once the object's properties are injected.
/// </summary>
[AttributeUsage(AttributeTargets.Method)]
public class PostConstruct : Attribute
{
}
