namespace MicrophoneMuteApplication
{
    /// <summary>
    /// Values are single bits so modifiers can be combined with bitwise OR, for example Alt |
    /// Control is 0x0003; None must stay zero.
    /// </summary>
    enum KeyModifier
    {
        None = 0x000,
        /// <summary>
        /// either ALT key must be held down
        /// </summary>
        Alt = 0x0001,
        /// <summary>
        /// either CTRL key must be held down
        /// </summary>
        Control = 0x0002,
        /// <summary>
        /// either SHIFT key must be held down
        /// </summary>
        Shift = 0x0004,
        /// <summary>
        /// either WINDOWS key must be held down
        /// </summary>
        WinKey = 0x0008
    }
}
