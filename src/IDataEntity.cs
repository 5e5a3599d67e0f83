namespace Rendanix.Model;

/// <summary>
/// 数据实体
/// </summary>
public interface IDataEntity
{
}
