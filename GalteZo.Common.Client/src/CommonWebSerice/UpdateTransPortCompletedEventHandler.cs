namespace GalteZo.Common.Client.CommonWebSerice {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void UpdateTransPortCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
