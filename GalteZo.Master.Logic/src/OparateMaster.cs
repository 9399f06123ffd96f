namespace GalteZo.Master.Logic
{
    /// <summary>
    /// 往来单位 (FrmComeUnitList) 的逻辑类: 该窗体只创建它, 不调用任何成员。
    /// </summary>
    public class OparateMaster
    {
    }
}
