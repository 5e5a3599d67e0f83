/*
 * Checks an entity for changes by hashing its own JSON form, minus both integrity properties, with
 * SHA-256 and comparing that to the stored value.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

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
        // This is an ordinal string match, so a null or lowercase stored value never matches the
        // uppercase hex produced below.
        var result = IntegrityValue == GetIntegrityValue();
        IsIntegrity = result;

        return result;
    }

    /// <summary>
    /// 计算数据完整性值
    /// </summary>
    /// <returns></returns>
    public virtual string GetIntegrityValue()
    {
        var json = JObject.FromObject(this);
        // Both fields are dropped so that storing the hash or the check result doesn't alter the
        // hashed input.
        json.Remove(nameof(IntegrityValue));
        json.Remove(nameof(IsIntegrity));
        // Compact UTF-8 JSON gives 32 hash bytes, shown as 64 uppercase hex characters.
        return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(json.ToString(Formatting.None))));
    }
}
