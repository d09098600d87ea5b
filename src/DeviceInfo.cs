/*
 * Plain data record for one device: integer ids, an active flag, identifying strings and
 * timestamps, with no logic beyond auto-properties.
 */
using System;

class DeviceInfo
{
    public int Id { get; set; }

    public int TypeId { get; set; }

    public bool IsActive { get; set; }

    public string Name { get; set; }

    public string Serial { get; set; }

    public int StateId { get; set; }

    public string Mac { get; set; }

    public string version { get; set; }

    public System.DateTime CreatedAt { get; set; }

    public System.DateTime UpdatedAt { get; set; }

    public System.DateTime ProducedAt { get; set; }

    /// <summary>
    /// Unlike the other timestamps this one is nullable, so it can hold no value at all.
    /// </summary>
    public System.Nullable<System.DateTime> LastConnectedAt { get; set; }

}
