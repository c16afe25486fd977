using System;

namespace ElleTec;

public partial class Type
{
    /// <summary>
    /// This class is named Type inside the ElleTec namespace, so there it hides System.Type unless
    /// fully qualified.
    /// </summary>
    public int TypeId { get; set; }

    public string Name { get; set; } = null!;
}
