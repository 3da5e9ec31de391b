namespace TortaTec
{
    /// <summary>
    /// The factory's CreateKeyValue builds these from a key and value only.
    /// </summary>
    internal interface IGarbedorKeyValue
    {
        /// <summary>
        /// Gets the key.
        /// </summary>
        string Key { get; }

        /// <summary>
        /// Gets the value.
        /// </summary>
        object Value { get; }

        /// <summary>
        /// Checks if the value is editable.
        /// </summary>
        bool Editable { get; }
    }
}
