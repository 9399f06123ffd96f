namespace GalteZo.GetDeclarekey
{
    /// <summary>
    /// Separators of the stored declaration-element list (the "key" column of the declaration
    /// memo): entries are "flag=text" joined by key_Splitchar1; key_Splitchar0 is the older entry
    /// separator that FrmEditDeclarekey.ReplaceKey turns into key_Splitchar1 when an element
    /// number follows it.
    /// </summary>
    public static class CommonConstant
    {
        public const string key_Splitchar0 = ";";
        public const string key_Splitchar1 = "|";
        public const string key_Splitchar2 = "=";
    }
}
