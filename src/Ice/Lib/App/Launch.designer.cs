namespace Ice.Lib.App {
    public class Launch : Ice.Lib.Framework.EpiBaseLaunch {
        
        protected override void InitializeLaunch() {
            this.lTrans = new Erp.UI.App.ControlIDExtractEntry.Transaction(this);
            this.lForm = new Erp.UI.App.ControlIDExtractEntry.ControlIDExtractForm(this.lTrans);
        }
        
        public Launch() {
        }
    }
}
