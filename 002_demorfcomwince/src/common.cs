namespace demo_rfcom_wince
{
    /// <summary>State shared by the forms.</summary>
    public static class common
    {
        /// <summary>The address of the printer chosen in Form1, which Form2 prints to.</summary>
        public static string BTSelectAddr;
    }
}
