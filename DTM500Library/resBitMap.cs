    /// <summary>
    /// An empty internal class that declares no fields, methods or behaviour.
    /// </summary>
    class resBitMap
    {
    }
