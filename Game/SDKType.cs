/// <summary>
/// Selects which SDK is used; the numeric values are fixed.
/// </summary>
public enum SDKType {
	No=0,//没接
	Seed=1,//四月
	Custom=2,//自定义
};
