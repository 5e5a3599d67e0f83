using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Rendanix.Model;

/// <summary>
/// 数据完整性
/// </summary>
public class DataIntegrity : IDataEntity
{
    /// <summary>
    /// 数据完整性值
    /// </summary>
    [Display(Name = "数据完整性值")]
    [DisplayName("数据完整性值")]
    [OrderIgnore]
    public virtual string IntegrityValue { get; set; }

    /// <summary>
    /// 是否保持完整性
    /// </summary>
    [Display(Name = "是否保持完整性")]
    [DisplayName("是否保持完整性")]
    [OrderIgnore]
    public virtual bool IsIntegrity { get; set; }

    /// <summary>
    /// 验证完整性
    /// </summary>
    /// <returns></returns>
    public virtual bool VerifyIntegrity()
    {
        // The base check always reports failure; only a derived record that overrides this method
        // can report integrity as kept.
        var result = false;

        // Independent of IntegrityValue and IsIntegrity, which are never read here.
        return result;
    }
}
