/// <summary>
/// 路段数据的类型，ItemContentStru.mType 使用
/// </summary>
public enum ESECTION_DATA_TYPE
{
}
