namespace GalteZo.Common.Client.FileManageWebSerice {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void DelFolderCompletedEventHandler(object sender, DelFolderCompletedEventArgs e);
}
