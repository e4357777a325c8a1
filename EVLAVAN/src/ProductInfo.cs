/// <summary>
/// Holds the product's identity text as compile-time constants, so callers get the values built
/// into their code and never need an instance.
/// </summary>
public class ProductInfo {

	// 版本号
	public const string Value = "1.0.2.42";
	// 产品名称
	public const string ProductName = "示例招聘管理软件";
	// 公司名称
	public const string Company = "示例科技有限公司";
	// 软件说明
	public const string Des = "示例招聘管理软件是由具有多年招聘管理实战经验的HR团队研制开发的一套招聘过程管理和企业人才库管理系统，借助计算机技术整合了招聘过程中的所有流程步骤，针对人力资源招聘过程中繁琐、事务性工作进行了自动化处理，让招聘人员从 单调繁杂的“招聘网站交互、人才资料整理、信息重复录入”等细节工作中解放出来，把精力集中放在人才面试、沟通、团队提升等有效工作上，更好的提高企业的人才招聘及管理效率。";
	// 版权信息
	public const string Copyright = "Copyright® 2017-2021 示例科技有限公司";
}
