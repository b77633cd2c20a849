namespace KeyActivationDemo
{
    /// <summary>
    /// What an SpButton does when clicked.
    /// </summary>
    public enum CommandType
    {
        None,
        CloseForm
    }
}
