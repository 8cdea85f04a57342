namespace NetCheckTool.Resources {
    
    
    /// <summary>
    ///  一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResourceZH {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceZH() {
        }
        
        /// <summary>
        ///  返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NetCheckTool.Resources.ResourceZH", typeof(ResourceZH).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///  使用此强类型资源类，为所有资源查找
        ///  重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///  查找类似 同意 的本地化字符串。
        /// </summary>
        internal static string Agree {
            get {
                return ResourceManager.GetString("Agree", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 诊断系统 的本地化字符串。
        /// </summary>
        internal static string AppTitle {
            get {
                return ResourceManager.GetString("AppTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 通信确认中，请稍等 的本地化字符串。
        /// </summary>
        internal static string CommunicationConfirm {
            get {
                return ResourceManager.GetString("CommunicationConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 计算机 的本地化字符串。
        /// </summary>
        internal static string Computer {
            get {
                return ResourceManager.GetString("Computer", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 搜索计算机 的本地化字符串。
        /// </summary>
        internal static string ComputerSearch {
            get {
                return ResourceManager.GetString("ComputerSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 搜索网络上的计算机中，请稍等 的本地化字符串。
        /// </summary>
        internal static string ComputerSearching {
            get {
                return ResourceManager.GetString("ComputerSearching", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 只有指定厂商制造的器械可被识别 的本地化字符串。
        /// </summary>
        internal static string ComputerSearchMachine {
            get {
                return ResourceManager.GetString("ComputerSearchMachine", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 搜索计算机完了 的本地化字符串。
        /// </summary>
        internal static string ComputerSearchResult {
            get {
                return ResourceManager.GetString("ComputerSearchResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 配置文件不存在 的本地化字符串。
        /// </summary>
        internal static string ConfigFileNotExist {
            get {
                return ResourceManager.GetString("ConfigFileNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 确认 的本地化字符串。
        /// </summary>
        internal static string Confirm {
            get {
                return ResourceManager.GetString("Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 确认完成,ok 的本地化字符串。
        /// </summary>
        internal static string ConfirmationOver {
            get {
                return ResourceManager.GetString("ConfirmationOver", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 连接 的本地化字符串。
        /// </summary>
        internal static string Connection {
            get {
                return ResourceManager.GetString("Connection", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 设备名 的本地化字符串。
        /// </summary>
        internal static string DeviceName {
            get {
                return ResourceManager.GetString("DeviceName", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 计算机 的本地化字符串。
        /// </summary>
        internal static string DeviceNamePc {
            get {
                return ResourceManager.GetString("DeviceNamePc", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 设备类型 的本地化字符串。
        /// </summary>
        internal static string DeviceType {
            get {
                return ResourceManager.GetString("DeviceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 连接断开 的本地化字符串。
        /// </summary>
        internal static string Disconnect {
            get {
                return ResourceManager.GetString("Disconnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 的本地化字符串。
        /// </summary>
        internal static string EmailMachineCheckResult {
            get {
                return ResourceManager.GetString("EmailMachineCheckResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 的本地化字符串。
        /// </summary>
        internal static string EmailNetCheckResult {
            get {
                return ResourceManager.GetString("EmailNetCheckResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 的本地化字符串。
        /// </summary>
        internal static string EmailPortCheckResult {
            get {
                return ResourceManager.GetString("EmailPortCheckResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 能够与指定厂商制造的设备通讯。设备类型为 “{0}” 的本地化字符串。
        /// </summary>
        internal static string Encommunicate {
            get {
                return ResourceManager.GetString("Encommunicate", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 执行 的本地化字符串。
        /// </summary>
        internal static string Execute {
            get {
                return ResourceManager.GetString("Execute", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 导出 的本地化字符串。
        /// </summary>
        internal static string Export {
            get {
                return ResourceManager.GetString("Export", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 失败 的本地化字符串。
        /// </summary>
        internal static string Fail {
            get {
                return ResourceManager.GetString("Fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 路由器 的本地化字符串。
        /// </summary>
        internal static string GateWay {
            get {
                return ResourceManager.GetString("GateWay", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 访客姓名 的本地化字符串。
        /// </summary>
        internal static string GuestName {
            get {
                return ResourceManager.GetString("GuestName", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 &gt;网络设置 的本地化字符串。
        /// </summary>
        internal static string IndexComputerSearch {
            get {
                return ResourceManager.GetString("IndexComputerSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 知らせ 的本地化字符串。
        /// </summary>
        internal static string InformantionFile {
            get {
                return ResourceManager.GetString("InformantionFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 端口 的本地化字符串。
        /// </summary>
        internal static string Interface {
            get {
                return ResourceManager.GetString("Interface", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 IP 地址 的本地化字符串。
        /// </summary>
        internal static string IpAddress {
            get {
                return ResourceManager.GetString("IpAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 完成,ok 的本地化字符串。
        /// </summary>
        internal static string IsOver {
            get {
                return ResourceManager.GetString("IsOver", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 完成,ok 的本地化字符串。
        /// </summary>
        internal static string IsOverN {
            get {
                return ResourceManager.GetString("IsOverN", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 检查项目 的本地化字符串。
        /// </summary>
        internal static string ItemCheck {
            get {
                return ResourceManager.GetString("ItemCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 同意许可证 的本地化字符串。
        /// </summary>
        internal static string LicenseAgree {
            get {
                return ResourceManager.GetString("LicenseAgree", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 无法读取许可证文件 的本地化字符串。
        /// </summary>
        internal static string LicenseLoadFail {
            get {
                return ResourceManager.GetString("LicenseLoadFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 许可证号码 的本地化字符串。
        /// </summary>
        internal static string LicenseNo {
            get {
                return ResourceManager.GetString("LicenseNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 规则文件 的本地化字符串。
        /// </summary>
        internal static string LicenseRule {
            get {
                return ResourceManager.GetString("LicenseRule", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 本地连接 的本地化字符串。
        /// </summary>
        internal static string LocalConnection {
            get {
                return ResourceManager.GetString("LocalConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 Mac 地址 的本地化字符串。
        /// </summary>
        internal static string MacAddress {
            get {
                return ResourceManager.GetString("MacAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 请选择设备类型 的本地化字符串。
        /// </summary>
        internal static string MachineTypeSelect {
            get {
                return ResourceManager.GetString("MachineTypeSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 标记 的本地化字符串。
        /// </summary>
        internal static string Mark {
            get {
                return ResourceManager.GetString("Mark", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 掩码 的本地化字符串。
        /// </summary>
        internal static string Mask {
            get {
                return ResourceManager.GetString("Mask", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 名称 的本地化字符串。
        /// </summary>
        internal static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 网络 的本地化字符串。
        /// </summary>
        internal static string Net {
            get {
                return ResourceManager.GetString("Net", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 网络与计算机 的本地化字符串。
        /// </summary>
        internal static string NetAndComputer {
            get {
                return ResourceManager.GetString("NetAndComputer", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 无法将 DHCP 更改为 {0} 的本地化字符串。
        /// </summary>
        internal static string NetCheckDhcpInfo {
            get {
                return ResourceManager.GetString("NetCheckDhcpInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 完成确认 的本地化字符串。
        /// </summary>
        internal static string NetCheckSuccess {
            get {
                return ResourceManager.GetString("NetCheckSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 诊断系统 的本地化字符串。
        /// </summary>
        internal static string NetEmailAddress {
            get {
                return ResourceManager.GetString("NetEmailAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 邮件发送失败 的本地化字符串。
        /// </summary>
        internal static string NetEmailFail {
            get {
                return ResourceManager.GetString("NetEmailFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 请填写姓名，电话决定 的本地化字符串。
        /// </summary>
        internal static string NetInputNameOrLicense {
            get {
                return ResourceManager.GetString("NetInputNameOrLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 请重新输入。reference number不正确 的本地化字符串。
        /// </summary>
        internal static string NetLicenseFail {
            get {
                return ResourceManager.GetString("NetLicenseFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 读不到网络卡。 的本地化字符串。
        /// </summary>
        internal static string NetNoCard {
            get {
                return ResourceManager.GetString("NetNoCard", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 下一个 的本地化字符串。
        /// </summary>
        internal static string Next {
            get {
                return ResourceManager.GetString("Next", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 不同意 的本地化字符串。
        /// </summary>
        internal static string NoAgree {
            get {
                return ResourceManager.GetString("NoAgree", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 该IP地址无效 的本地化字符串。
        /// </summary>
        internal static string NoInvalidAddress {
            get {
                return ResourceManager.GetString("NoInvalidAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 无法确认通信 的本地化字符串。
        /// </summary>
        internal static string NotConfirm {
            get {
                return ResourceManager.GetString("NotConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 启动文档 (*.pdf) | *.pdf 的本地化字符串。
        /// </summary>
        internal static string OpenFileFilter {
            get {
                return ResourceManager.GetString("OpenFileFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 完成 的本地化字符串。
        /// </summary>
        internal static string Over {
            get {
                return ResourceManager.GetString("Over", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 确认结果。 的本地化字符串。
        /// </summary>
        internal static string OverCheckResult {
            get {
                return ResourceManager.GetString("OverCheckResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 根据看的项目情况，可能需要商榷机器SYSTEM设计 
        ///确认许可证号码后，
        ///损失时间后，未公开的SYSTEM的介绍会比较难确定的呢！
        ///解决，请填写。 的本地化字符串。
        /// </summary>
        internal static string OverNoSaveAgain {
            get {
                return ResourceManager.GetString("OverNoSaveAgain", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 根据看项目内容，机器SYSTEM设计 ，需要根据具体情况而定。
        /// 请点选 送信。 此软件仅作收集和诊断工作之用。
        /// 收到内容后打开设置设置。确认许可证号码后，做解决。 的本地化字符串。
        /// </summary>
        internal static string OverNoSaveContinue {
            get {
                return ResourceManager.GetString("OverNoSaveContinue", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 请邮件发送 的本地化字符串。
        /// </summary>
        internal static string OverSendEmail {
            get {
                return ResourceManager.GetString("OverSendEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 路径确认 的本地化字符串。
        /// </summary>
        internal static string PathCheck {
            get {
                return ResourceManager.GetString("PathCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 请确认通讯设定 的本地化字符串。
        /// </summary>
        internal static string PathConfirmation {
            get {
                return ResourceManager.GetString("PathConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 端口确认 的本地化字符串。
        /// </summary>
        internal static string PortCheck {
            get {
                return ResourceManager.GetString("PortCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 端口号 的本地化字符串。
        /// </summary>
        internal static string PortNumber {
            get {
                return ResourceManager.GetString("PortNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 协议 的本地化字符串。
        /// </summary>
        internal static string Protocol {
            get {
                return ResourceManager.GetString("Protocol", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 已完成 的本地化字符串。
        /// </summary>
        internal static string Ready {
            get {
                return ResourceManager.GetString("Ready", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 结果 的本地化字符串。
        /// </summary>
        internal static string Result {
            get {
                return ResourceManager.GetString("Result", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 无法读取规则文件 的本地化字符串。
        /// </summary>
        internal static string RuleFileNotExist {
            get {
                return ResourceManager.GetString("RuleFileNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 保存文件失败了,
        ///请再试一次。谢谢！ 的本地化字符串。
        /// </summary>
        internal static string SaveFileFail {
            get {
                return ResourceManager.GetString("SaveFileFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 无法发送电子邮件,
        ///请再尝试一次。谢谢！ 的本地化字符串。
        /// </summary>
        internal static string SendEmailFail {
            get {
                return ResourceManager.GetString("SendEmailFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 服务器地址 的本地化字符串。
        /// </summary>
        internal static string ServerAddress {
            get {
                return ResourceManager.GetString("ServerAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 服务器名 的本地化字符串。
        /// </summary>
        internal static string ServerName {
            get {
                return ResourceManager.GetString("ServerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 状态 的本地化字符串。
        /// </summary>
        internal static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 成功 的本地化字符串。
        /// </summary>
        internal static string Success {
            get {
                return ResourceManager.GetString("Success", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 确认完成所需要的时间{0}min {1}sec 的本地化字符串。
        /// </summary>
        internal static string TimeRemaining {
            get {
                return ResourceManager.GetString("TimeRemaining", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 请再次试一次 的本地化字符串。
        /// </summary>
        internal static string TryAgain {
            get {
                return ResourceManager.GetString("TryAgain", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 种类 的本地化字符串。
        /// </summary>
        internal static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 打印机、计算机
        /// 可以通信 的本地化字符串。
        /// </summary>
        internal static string UCNetCheckInfo {
            get {
                return ResourceManager.GetString("UCNetCheckInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 诚谢 的本地化字符串。
        /// </summary>
        internal static string UCNetChecking {
            get {
                return ResourceManager.GetString("UCNetChecking", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 检查时间： 的本地化字符串。
        /// </summary>
        internal static string UCNetCheckTime {
            get {
                return ResourceManager.GetString("UCNetCheckTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 通讯确认中 的本地化字符串。
        /// </summary>
        internal static string UCNetCommunicationConfirm {
            get {
                return ResourceManager.GetString("UCNetCommunicationConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 无法注册 的本地化字符串。
        /// </summary>
        internal static string UCNetFail {
            get {
                return ResourceManager.GetString("UCNetFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 请填写 许可证号码 的本地化字符串。
        /// </summary>
        internal static string UCNetInputLicenseNo {
            get {
                return ResourceManager.GetString("UCNetInputLicenseNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 许可证号码 的本地化字符串。
        /// </summary>
        internal static string UCNetLicenseNo {
            get {
                return ResourceManager.GetString("UCNetLicenseNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 分钟 的本地化字符串。
        /// </summary>
        internal static string UCNetMinute {
            get {
                return ResourceManager.GetString("UCNetMinute", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 下一个 的本地化字符串。
        /// </summary>
        internal static string UCNetNext {
            get {
                return ResourceManager.GetString("UCNetNext", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 确认 的本地化字符串。
        /// </summary>
        internal static string UCNetOverConfirmation {
            get {
                return ResourceManager.GetString("UCNetOverConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 和完成一起送出 的本地化字符串。
        /// </summary>
        internal static string UCNetSendAndOver {
            get {
                return ResourceManager.GetString("UCNetSendAndOver", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 发送邮件 的本地化字符串。
        /// </summary>
        internal static string UCNetSendMail {
            get {
                return ResourceManager.GetString("UCNetSendMail", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 姓名 的本地化字符串。
        /// </summary>
        internal static string UCNetUserName {
            get {
                return ResourceManager.GetString("UCNetUserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 无法与机器进行通讯,机器类型为“{0}”。 的本地化字符串。
        /// </summary>
        internal static string UnableToCommunicate {
            get {
                return ResourceManager.GetString("UnableToCommunicate", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 未知 的本地化字符串。
        /// </summary>
        internal static string Unknow {
            get {
                return ResourceManager.GetString("Unknow", resourceCulture);
            }
        }
    }
}
