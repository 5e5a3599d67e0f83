using System;

namespace Rendanix.Model;

/// <summary>
/// 忽略排序
/// </summary>
public class OrderIgnoreAttribute : Attribute
{
}
