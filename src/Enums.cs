/// <summary>
/// Request kinds, product shapes and colours, and customer ids; shape and colour names build
/// Resources paths, so renaming one changes the asset loaded.
/// </summary>
public enum eRequests
{
    Book,
    Color,
    Shape,
    ColorShape,
    LockedColor,
    LockedShape,
    Result,
    Any
}

public enum eShape
{
    Round,
    Square,
    Heart,
    Star
}

public enum eColor
{
    Brown,
    White,
    Pink,
    Yellow
}

/// <summary>
/// The customers by id, 0 to 10.
/// </summary>
public enum eClients
{
    Lady,
    Collector,
    Alchemist,
    Prankster,
    Ninja,
    Sailor,
    Weaver,
    Mermaid,
    Merchant,
    Carpenter,
    Stranger
}
