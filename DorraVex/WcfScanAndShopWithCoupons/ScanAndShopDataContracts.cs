namespace WcfScanAndShopWithCoupons {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VivaTransactionsDataContract", Namespace="http://schemas.datacontract.org/2004/07/WcfScanAndShopWithCoupons")]
    public class VivaTransactionsDataContract {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ClickEvaluationScanAndShopDataContract", Namespace="http://schemas.datacontract.org/2004/07/WcfScanAndShopWithCoupons")]
    public class ClickEvaluationScanAndShopDataContract {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EvaluationDataContract", Namespace="http://schemas.datacontract.org/2004/07/WcfScanAndShopWithCoupons")]
    public class EvaluationDataContract {
    }
}
