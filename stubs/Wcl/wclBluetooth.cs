// Stand-in for the wclBluetooth library (not served): a simulated radio and GATT client talking to the device
// simulator in this folder (Simulator.cs). Discovery lists the simulated devices; the GATT client offers one service
// with a write characteristic (commands in) and a notify characteristic (replies out). Events are raised in order on
// the synchronization context of the call that started them (the UI thread of a form), else on a thread of their own.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using DeviceSimulator;
using wclCommunication;

namespace wclBluetooth
{
    public enum wclBluetoothDiscoverKind
    {
        dkClassic,
        dkBle
    }

    public enum wclGattProtectionLevel
    {
        plNone
    }

    public enum wclGattWriteKind
    {
        woWithResponse,
        woWithoutResponse
    }

    public delegate void wclBluetoothEvent(object sender, wclBluetoothRadio radio);
    public delegate void wclBluetoothDeviceEvent(object sender, wclBluetoothRadio radio, long address);
    public delegate void wclBluetoothResultEvent(object sender, wclBluetoothRadio radio, int error);
    public delegate void wclGattCharacteristicChangedEvent(object sender, ushort handle, byte[] value);

    /// <summary>The result of a GATT operation; Status 0 is success.</summary>
    public struct wclGattOperationStatus
    {
        public wclGattOperationStatus(int status)
        {
            Status = status;
        }

        public int Status { get; }
    }

    public struct wclGattService
    {
        public Guid Uuid;
        public ushort Handle;
    }

    public struct wclGattCharacteristic
    {
        public Guid Uuid;
        public ushort ServiceHandle;
        public ushort Handle;
        public bool IsWritableWithoutResponse;
        public bool IsNotifiable;
    }

    /// <summary>
    /// Opens the Bluetooth stack: one radio when the simulator's device file can be read (once per process, so what
    /// the devices stored stays across connections; Simulator.Reload starts again from the file).
    /// </summary>
    public class wclBluetoothManager : IDisposable
    {
        private readonly List<wclBluetoothRadio> radios = new List<wclBluetoothRadio>();

        public event wclBluetoothEvent OnDiscoveringStarted;
        public event wclBluetoothDeviceEvent OnDeviceFound;
        public event wclBluetoothResultEvent OnDiscoveringCompleted;

        public bool Active { get; private set; }
        public int Count => radios.Count;
        public wclBluetoothRadio this[int index] => radios[index];

        public int Open()
        {
            if (Active)
                return wclErrors.WCL_E_CONNECTION_ACTIVE;
            try
            {
                int devices = Simulator.Devices.Count;
            }
            catch (Exception)
            {
                return wclErrors.WCL_E_BLUETOOTH_API_NOT_FOUND;
            }
            radios.Add(new wclBluetoothRadio(this));
            Active = true;
            return wclErrors.WCL_E_SUCCESS;
        }

        public int Close()
        {
            if (!Active)
                return wclErrors.WCL_E_CONNECTION_NOT_ACTIVE;
            foreach (wclBluetoothRadio radio in radios)
                radio.Terminate();
            radios.Clear();
            Active = false;
            return wclErrors.WCL_E_SUCCESS;
        }

        public void Dispose()
        {
            if (Active)
                Close();
        }

        internal void DiscoveringStarted(wclBluetoothRadio radio) => OnDiscoveringStarted?.Invoke(this, radio);
        internal void DeviceFound(wclBluetoothRadio radio, long address) => OnDeviceFound?.Invoke(this, radio, address);
        internal void DiscoveringCompleted(wclBluetoothRadio radio, int error) => OnDiscoveringCompleted?.Invoke(this, radio, error);
    }

    /// <summary>The simulated radio: Bluetooth LE discovery finds every device of the simulator's file.</summary>
    public class wclBluetoothRadio
    {
        private readonly wclBluetoothManager manager;
        private EventQueue discovery;

        internal wclBluetoothRadio(wclBluetoothManager manager)
        {
            this.manager = manager;
        }

        public bool Available => manager.Active;

        /// <summary>
        /// Starts a discovery of at most the given seconds: OnDiscoveringStarted, OnDeviceFound for each device in range
        /// (LE only), then OnDiscoveringCompleted on the manager. Returns at once.
        /// </summary>
        public int Discover(byte seconds, wclBluetoothDiscoverKind kind)
        {
            if (!Available)
                return wclErrors.WCL_E_BLUETOOTH_RADIO_UNAVAILABLE;
            EventQueue queue;
            lock (this)
            {
                if (discovery != null)
                    return wclErrors.WCL_E_BLUETOOTH_DISCOVERING_RUNNING;
                queue = discovery = new EventQueue(SynchronizationContext.Current);
            }
            queue.Add(0, () => manager.DiscoveringStarted(this));
            if (kind == wclBluetoothDiscoverKind.dkBle)
            {
                foreach (SimulatedDevice device in Simulator.Devices)
                {
                    long address = device.Address;
                    queue.Add(EventQueue.Latency, () =>
                    {
                        if (discovery == queue)
                            manager.DeviceFound(this, address);
                    });
                }
            }
            queue.Add(0, () =>
            {
                if (Stop(queue))
                    manager.DiscoveringCompleted(this, wclErrors.WCL_E_SUCCESS);
            });
            queue.Close();
            return wclErrors.WCL_E_SUCCESS;
        }

        /// <summary>Ends a running discovery (no more devices are reported; OnDiscoveringCompleted follows).</summary>
        public int Terminate()
        {
            EventQueue queue = discovery;
            if (queue != null && Stop(queue))
            {
                var completed = new EventQueue(SynchronizationContext.Current);
                completed.Add(0, () => manager.DiscoveringCompleted(this, wclErrors.WCL_E_SUCCESS));
                completed.Close();
            }
            return wclErrors.WCL_E_SUCCESS;
        }

        public int GetRemoteName(long address, out string name)
        {
            SimulatedDevice device = Simulator.Find(address);
            name = device?.Name;
            return device != null ? wclErrors.WCL_E_SUCCESS : wclErrors.WCL_E_BLUETOOTH_LE_DEVICE_NOT_FOUND;
        }

        private bool Stop(EventQueue queue)
        {
            lock (this)
            {
                if (discovery != queue)
                    return false;
                discovery = null;
                return true;
            }
        }
    }

    /// <summary>
    /// GATT client of one simulated device (Address). Writes to the write characteristic go to the device; its answers
    /// come back as OnCharacteristicChanged of the notify characteristic once that is subscribed.
    /// </summary>
    public class wclGattClient : IDisposable
    {
        public const ushort ServiceHandle = 0x0010;
        public const ushort NotifyHandle = 0x0012;
        public const ushort WriteHandle = 0x0015;
        private static readonly Guid ServiceUuid = new Guid("0000fff0-0000-1000-8000-00805f9b34fb");
        private static readonly Guid NotifyUuid = new Guid("0000fff1-0000-1000-8000-00805f9b34fb");
        private static readonly Guid WriteUuid = new Guid("0000fff2-0000-1000-8000-00805f9b34fb");

        private SimulatedDevice device;
        private EventQueue events;
        private bool subscribed;

        public event wclClientConnectionConnectEvent OnConnect;
        public event wclClientConnectionDisconnectEvent OnDisconnect;
        public event wclGattCharacteristicChangedEvent OnCharacteristicChanged;

        /// <summary>The device's MAC address as a number (0x00A0501B2C01 for 00:A0:50:1B:2C:01).</summary>
        public long Address { get; set; }

        public wclClientState State => device != null ? wclClientState.csConnected : wclClientState.csDisconnected;

        /// <summary>Connects to the device at Address; OnConnect follows with error 0.</summary>
        public int Connect(wclBluetoothRadio radio)
        {
            if (radio == null || !radio.Available)
                return wclErrors.WCL_E_BLUETOOTH_RADIO_UNAVAILABLE;
            lock (this)
            {
                if (device != null)
                    return wclErrors.WCL_E_CONNECTION_ACTIVE;
                SimulatedDevice found = Simulator.Find(Address);
                if (found == null)
                    return wclErrors.WCL_E_BLUETOOTH_LE_DEVICE_NOT_FOUND;
                device = found;
                subscribed = false;
                events = new EventQueue(SynchronizationContext.Current);
                events.Add(EventQueue.Latency, () => OnConnect?.Invoke(this, wclErrors.WCL_E_SUCCESS));
            }
            return wclErrors.WCL_E_SUCCESS;
        }

        /// <summary>Closes the connection; answers not yet delivered are dropped and OnDisconnect follows.</summary>
        public int Disconnect()
        {
            lock (this)
            {
                if (device == null)
                    return wclErrors.WCL_E_CONNECTION_NOT_ACTIVE;
                device.Disconnected();
                device = null;
                subscribed = false;
                EventQueue queue = events;
                events = null;
                queue.Add(0, () => OnDisconnect?.Invoke(this, wclErrors.WCL_E_SUCCESS));
                queue.Close();
            }
            return wclErrors.WCL_E_SUCCESS;
        }

        public int ReadServices(out wclGattService[] services)
        {
            services = null;
            if (device == null)
                return wclErrors.WCL_E_CONNECTION_NOT_ACTIVE;
            services = new[] { new wclGattService { Uuid = ServiceUuid, Handle = ServiceHandle } };
            return wclErrors.WCL_E_SUCCESS;
        }

        public int ReadCharacteristics(wclGattService service, out wclGattCharacteristic[] characteristics)
        {
            characteristics = null;
            if (device == null)
                return wclErrors.WCL_E_CONNECTION_NOT_ACTIVE;
            if (service.Handle != ServiceHandle)
                return wclErrors.WCL_E_INVALID_ARGUMENT;
            characteristics = new[]
            {
                new wclGattCharacteristic { Uuid = NotifyUuid, ServiceHandle = ServiceHandle, Handle = NotifyHandle, IsNotifiable = true },
                new wclGattCharacteristic { Uuid = WriteUuid, ServiceHandle = ServiceHandle, Handle = WriteHandle, IsWritableWithoutResponse = true }
            };
            return wclErrors.WCL_E_SUCCESS;
        }

        /// <summary>Enables the notifications of the notify characteristic (same as WriteClientConfiguration(c, true, ...)).</summary>
        public int Subscribe(wclGattCharacteristic characteristic)
        {
            return WriteClientConfiguration(characteristic, true, wclGattProtectionLevel.plNone);
        }

        public int WriteClientConfiguration(wclGattCharacteristic characteristic, bool subscribe, wclGattProtectionLevel protection)
        {
            if (device == null)
                return wclErrors.WCL_E_CONNECTION_NOT_ACTIVE;
            if (characteristic.Handle != NotifyHandle)
                return wclErrors.WCL_E_GATT_INVALID_CHARACTERISTIC;
            subscribed = subscribe;
            return wclErrors.WCL_E_SUCCESS;
        }

        /// <summary>Writes to the device; returns 0, or an error code when not connected or not the write characteristic.</summary>
        public int WriteCharacteristicValue(wclGattCharacteristic characteristic, byte[] value, wclGattProtectionLevel protection, wclGattWriteKind kind)
        {
            SimulatedDevice target;
            EventQueue queue;
            lock (this)
            {
                target = device;
                queue = events;
            }
            if (target == null)
                return wclErrors.WCL_E_CONNECTION_NOT_ACTIVE;
            if (characteristic.Handle != WriteHandle)
                return wclErrors.WCL_E_GATT_INVALID_CHARACTERISTIC;
            if (value == null || value.Length == 0)
                return wclErrors.WCL_E_INVALID_ARGUMENT;
            int delay = EventQueue.Latency;
            foreach (byte[] frame in target.Receive(value))
            {
                queue.Add(delay, () =>
                {
                    if (events == queue && subscribed)
                        OnCharacteristicChanged?.Invoke(this, NotifyHandle, frame);
                });
                delay = 0;
            }
            return wclErrors.WCL_E_SUCCESS;
        }

        public void Dispose()
        {
            if (device != null)
                Disconnect();
        }
    }

    /// <summary>Raises events in order, each after its delay, on the given synchronization context or on its own thread.</summary>
    internal sealed class EventQueue
    {
        /// <summary>Simulated air time of a reply in milliseconds.</summary>
        public const int Latency = 10;

        private readonly SynchronizationContext context;
        private readonly BlockingCollection<Tuple<int, Action>> items = new BlockingCollection<Tuple<int, Action>>();

        public EventQueue(SynchronizationContext context)
        {
            this.context = context;
            new Thread(Run) { IsBackground = true, Name = "wcl events" }.Start();
        }

        public void Add(int delay, Action action)
        {
            try
            {
                items.Add(Tuple.Create(delay, action));
            }
            catch (InvalidOperationException)
            {
                // Closed: the connection or discovery has ended.
            }
        }

        public void Close()
        {
            items.CompleteAdding();
        }

        private void Run()
        {
            foreach (var item in items.GetConsumingEnumerable())
            {
                if (item.Item1 > 0)
                    Thread.Sleep(item.Item1);
                try
                {
                    if (context != null)
                        context.Post(_ => item.Item2(), null);
                    else
                        item.Item2();
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("wclBluetooth event: " + ex);
                }
            }
        }
    }
}
