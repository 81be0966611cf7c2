using System;

/// <summary>
/// Settings and counters for one device: connection type, IP or serial port and baud rate, machine
/// number, password, display and voice options, user and finger counts, firmware, and network mask
/// and gateway.
/// </summary>
public class Machine
{
    public int ID { get; set; }
    public string MachineAlias { get; set; }
    /// <summary>
    /// ConnectType and MachineNumber are required ints, while IP, SerialPort, Port and Baudrate are
    /// all optional. Code that reads the connection fields has to handle null.
    /// </summary>
    public int ConnectType { get; set; }
    public string IP { get; set; }
    public Nullable<int> SerialPort { get; set; }
    public Nullable<int> Port { get; set; }
    public Nullable<int> Baudrate { get; set; }
    public int MachineNumber { get; set; }
    public Nullable<bool> IsHost { get; set; }
    public Nullable<bool> Enabled { get; set; }
    public string CommPassword { get; set; }
    /// <summary>
    /// The option and count fields from here on are nullable shorts, so any value above 32767 does
    /// not fit.
    /// </summary>
    public Nullable<short> UILanguage { get; set; }
    public Nullable<short> DateFormat { get; set; }
    public Nullable<short> InOutRecordWarn { get; set; }
    public Nullable<short> Idle { get; set; }
    public Nullable<short> Voice { get; set; }
    public Nullable<short> managercount { get; set; }
    public Nullable<short> usercount { get; set; }
    public Nullable<short> fingercount { get; set; }
    public Nullable<short> SecretCount { get; set; }
    public string FirmwareVersion { get; set; }
    public string ProductType { get; set; }
    public Nullable<short> LockControl { get; set; }
    public Nullable<short> Purpose { get; set; }
    public Nullable<int> ProduceKind { get; set; }
    public string DeviceNetmask { get; set; }
    public string DeviceGetway { get; set; }
}
