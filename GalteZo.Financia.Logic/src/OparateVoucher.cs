namespace GalteZo.Financia.Logic
{
    /// <summary>
    /// 凭证 (FrmInputInvno holds one while the user types a voucher number; it calls no member).
    /// </summary>
    public class OparateVoucher
    {
    }
}
