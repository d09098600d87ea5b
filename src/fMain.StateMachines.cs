/*
 * Runs the form's per-device reply handling, its self-update, and the writes of a project sync,
 * using explicit IAsyncStateMachine structs for the async parts. HandleDeviceReply steps through
 * the live devices one reply at a time, with pendingMode, deviceIndex and commandId as shared
 * progress markers, and queues the final step on the UI thread. StartUpdateCheck stores the
 * running CheckAndInstallUpdate task in updateCheckTask. After an install, RestartAfterUpdate
 * waits on that same task through WaitForUpdateCheck before it exits the process.
 * StartNextSyncAction chooses the next sync write from commandId, spaces multi-part writes 50 ms
 * apart, and shows the completion message unless a save is still pending.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using welrizo.Model.Object;
using welrizo.Properties;
using welrizo.View.Form;
using welrizo.Protocol;
using Squirrel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace welrizo
{
  public partial class fMain : XtraForm
  {
    /// <summary>
    /// These fields are static, so every fMain instance shares them. Their initializers, including
    /// the three ResourceStrings lookups below, run once during type initialization. Each
    /// ManualResetEvent starts unsignaled.
    /// </summary>
    private static bool isNewModule = true;
    private static List<byte> outgoingBuffer = new List<byte>();
    private static ManualResetEvent receiveSignal = new ManualResetEvent(false);
    private static bool awaitingResponse = false;
    private static ManualResetEvent dataReceived = new ManualResetEvent(false);
    private static bool isHandshaking = false;
    private static string textLabelFirst = ResourceStrings.GetString(63390);
    private static string textLabelSecond = ResourceStrings.GetString(63417);
    private static string textLabelThird = ResourceStrings.GetString(63473);
    private static ManualResetEvent connectedEvent = new ManualResetEvent(false);
    private static ManualResetEvent ackEvent = new ManualResetEvent(false);
    private static ManualResetEvent dataEvent = new ManualResetEvent(false);
    private static bool isConnecting = false;
    private static bool isPacketAcknowledged = false;
    private static bool flashing = false;
    private static int flashStep = 0;
    private static bool isAckSent = false;
    /// <summary>
    /// A one-element array. Because it is static and mutable, a change to its single element is
    /// seen everywhere it is used.
    /// </summary>
    private static byte[] ackPayload = new byte[1]{ 119 };

    /// <summary>
    /// Handles one device reply for the multi-device read sequences, choosing the branch from
    /// pendingMode. Modes 1, 9 and 10 each record the replying device, then either request the same
    /// value from the next live device or finish. Mode 4 finishes after a single reply. Modes not
    /// listed here, and standalone connections, are ignored.
    /// </summary>
    private void HandleDeviceReply(object state)
    {
      // A standalone connection has no chain of devices to walk, so replies are not tracked at
      // all.
      if (this.xConnected.Type == WELRIZO_TYPE.STANDALONE)
        return;
      if (this.pendingMode == 1)
      {
        // deviceIndex still names the device whose reply just arrived, so it is recorded before
        // being advanced.
        this.completedDevices.Add(this.deviceIndex);
        // Worked example with 3 live devices: replies for index 0 and 1 each send the next request
        // (for 1, then 2). The reply for index 2 fails 2 + 1 < 3, so the sequence ends.
        if (this.deviceIndex + 1 < this.xConnected.LiveDevices.Count)
        {
          ++this.deviceIndex;
          // pendingMode stays 1, so the reply to this request is routed back into the same branch.
          this.pendingMode = 1;
          this.commandId = Command.X_GET_PWM_VALUE;
          this.SendCommand(Command.Get(Command.X_GET_PWM_VALUE, this.deviceIndex.ToString(), "", "", "", ""));
        }
        else
        {
          this.pendingMode = 0;
          // BeginInvoke queues CopyDeviceState on the form's thread and returns without waiting.
          // pendingMode is already 0, so a late reply falls through every branch.
          this.BeginInvoke(new fMain.VoidHandler(this.CopyDeviceState));
        }
      }
      else if (this.pendingMode == 4)
      {
        this.completedDevices.Add(this.deviceIndex);
        // Mode 4 does not loop over devices. After one reply it disables missing slaves and starts
        // a state read, with pendingMode cleared first.
        this.DisableMissingSlaves();
        this.pendingMode = 0;
        this.RequestStateRead();
      }
      else
      {
        if (this.pendingMode == 9)
        {
          this.completedDevices.Add(this.deviceIndex);
          if (this.deviceIndex + 1 < this.xConnected.LiveDevices.Count)
          {
            ++this.deviceIndex;
            this.pendingMode = 9;
            this.commandId = Command.X_GET_SERIAL_NUMBER;
            this.SendCommand(Command.Get(Command.X_GET_SERIAL_NUMBER, this.deviceIndex.ToString(), "", "", "", ""));
            return;
          }
          // Unlike modes 1 and 10, the end of mode 9 runs CompleteSequence and leaves pendingMode
          // unchanged here.
          this.BeginInvoke(new fMain.VoidHandler(this.CompleteSequence));
          return;
        }
        // Mode 10 requests the same serial numbers as mode 9, but it finishes with CopyDeviceState
        // and resets pendingMode to 0.
        if (this.pendingMode != 10)
          return;
        this.completedDevices.Add(this.deviceIndex);
        if (this.deviceIndex + 1 < this.xConnected.LiveDevices.Count)
        {
          ++this.deviceIndex;
          this.pendingMode = 10;
          this.commandId = Command.X_GET_SERIAL_NUMBER;
          this.SendCommand(Command.Get(Command.X_GET_SERIAL_NUMBER, this.deviceIndex.ToString(), "", "", "", ""));
        }
        else
        {
          this.pendingMode = 0;
          this.BeginInvoke(new fMain.VoidHandler(this.CopyDeviceState));
        }
      }
    }

    /// <summary>
    /// The reset consists only of returning to the home page; no field in this file is cleared.
    /// </summary>
    private void ResetState() => this.ShowHomePage();

    /// <summary>
    /// Written by LoadDataState and read by WaitForTaskState. It holds the most recently started
    /// update run and stays null until StartUpdateCheck has run.
    /// </summary>
    private Task updateCheckTask;

    /// <summary>
    /// Starters of the state machines below: CheckAndInstallUpdate checks for an update,
    /// StartUpdateCheck keeps that task in updateCheckTask, WaitForUpdateCheck waits for it and
    /// RestartAfterUpdate restarts after an installed update.
    /// </summary>
    private Task CheckAndInstallUpdate()
    {
      fMain.UpdateCheckState stateMachine = default(fMain.UpdateCheckState);
      stateMachine.Builder = AsyncTaskMethodBuilder.Create();
      stateMachine.Owner = this;
      // State -1 marks a fresh run. Builder.Start calls MoveNext on the calling thread at once, so
      // all code up to the first unfinished await runs before the Task is returned.
      stateMachine.State = -1;
      stateMachine.Builder.Start(ref stateMachine);
      return stateMachine.Builder.Task;
    }

    private Task StartUpdateCheck()
    {
      fMain.LoadDataState stateMachine = default(fMain.LoadDataState);
      stateMachine.Builder = AsyncTaskMethodBuilder.Create();
      stateMachine.Owner = this;
      stateMachine.State = -1;
      stateMachine.Builder.Start(ref stateMachine);
      return stateMachine.Builder.Task;
    }

    private Task WaitForUpdateCheck()
    {
      fMain.WaitForTaskState stateMachine = default(fMain.WaitForTaskState);
      stateMachine.Builder = AsyncTaskMethodBuilder.Create();
      stateMachine.Owner = this;
      stateMachine.State = -1;
      stateMachine.Builder.Start(ref stateMachine);
      return stateMachine.Builder.Task;
    }

    private void RestartAfterUpdate()
    {
      fMain.RestartAfterUpdateState stateMachine = default(fMain.RestartAfterUpdateState);
      // With AsyncVoidMethodBuilder the caller gets nothing to await. An exception passed to
      // SetException is raised on the captured synchronization context, not returned.
      stateMachine.Builder = AsyncVoidMethodBuilder.Create();
      stateMachine.Owner = this;
      stateMachine.State = -1;
      stateMachine.Builder.Start(ref stateMachine);
    }

    /// <summary>
    /// ClickAsyncStateMachine never awaits, so the whole handler runs synchronously inside
    /// Builder.Start before this method returns.
    /// </summary>
    private void onAsyncCommandClick(object sender, ItemClickEventArgs e)
    {
      fMain.ClickAsyncStateMachine stateMachine = default(fMain.ClickAsyncStateMachine);
      stateMachine.Builder = AsyncVoidMethodBuilder.Create();
      stateMachine.Owner = this;
      stateMachine.State = -1;
      stateMachine.Builder.Start(ref stateMachine);
    }

    /// <summary>
    /// Each call starts an independent run whose first action is chosen from the commandId current
    /// at that moment.
    /// </summary>
    private void StartNextSyncAction()
    {
      fMain.NextSyncActionState stateMachine = default(fMain.NextSyncActionState);
      stateMachine.Builder = AsyncVoidMethodBuilder.Create();
      stateMachine.Owner = this;
      stateMachine.State = -1;
      stateMachine.Builder.Start(ref stateMachine);
    }

    [Serializable]
    private sealed class DelegateCache
    {
      /// <summary>
      /// Filled on first use by WaitForTaskState, then reused, so later waits do not allocate a new
      /// delegate.
      /// </summary>
      public static Action<Task> ContinuationHandler;
      public static Func<byte, int, bool> ByteFilter;
      public static readonly fMain.DelegateCache Instance = new fMain.DelegateCache();

      /// <summary>
      /// The body is empty on purpose for its use: the continuation exists only so there is a task
      /// that finishes after updateCheckTask, whatever its outcome.
      /// </summary>
      internal void OnContinued(Task task)
      {
      }

      /// <summary>
      /// Goes by position only: it returns true for every index except 0, whatever the byte value
      /// is.
      /// </summary>
      internal bool IsNonZero(byte value, int index) => index != 0;
    }

    private sealed class BootPayloadWriter
    {
      public int MessageCount;

      /// <summary>
      /// The count is formatted with a format string read from ResourceStrings and appended to a
      /// second resource string.
      /// </summary>
      internal void ShowMessage() => MessageBox.Show(ResourceStrings.GetString(20829) + this.MessageCount.ToString(ResourceStrings.GetString(20947)));
    }

    /// <summary>
    /// Update check and install. State -1 means a fresh run; 0, 1 and 2 resume after creating the
    /// manager, checking for updates, and applying the update; -2 means finished. The awaiters are
    /// kept in fields so MoveNext can pick up the result after a suspension.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    private struct UpdateCheckState : IAsyncStateMachine
    {
      public int State;
      public AsyncTaskMethodBuilder Builder;
      public fMain Owner;
      private UpdateManager updateManager;
      private TaskAwaiter<UpdateManager> managerAwaiter;
      private TaskAwaiter<UpdateInfo> infoAwaiter;
      private TaskAwaiter<ReleaseEntry> releaseAwaiter;

      /// <summary>
      /// On each resume the saved awaiter is taken back and its field cleared, and State is set to
      /// -1 before the result is read. This makes the finally below treat the run as active again.
      /// </summary>
      void IAsyncStateMachine.MoveNext()
      {
        int state = this.State;
        fMain owner = this.Owner;
        try
        {
          try
          {
            // Resumes at 1 and 2 skip creating the manager, because updateManager already holds it
            // from the earlier step.
            if (state != 1 && state != 2)
            {
              TaskAwaiter<UpdateManager> managerTask;
              if (state == 0)
              {
                managerTask = this.managerAwaiter;
                this.managerAwaiter = default(TaskAwaiter<UpdateManager>);
                this.State = state = -1;
              }
              else
              {
                // The manager is built from the UrlUpdate setting. If that fails, GetResult throws
                // into the outer catch, which logs the error and completes the task normally.
                managerTask = UpdateManager.GitHubUpdateManager(Properties.Settings.Default.UrlUpdate).GetAwaiter();
                if (!managerTask.IsCompleted)
                {
                  this.State = state = 0;
                  this.managerAwaiter = managerTask;
                  this.Builder.AwaitUnsafeOnCompleted(ref managerTask, ref this);
                  return;
                }
              }
              // updateManager is owned by this run and disposed in the finally below once the run
              // stops suspending.
              this.updateManager = managerTask.GetResult();
            }
            try
            {
              // Resuming at state 2 means the user already agreed and UpdateApp was started, so
              // the check and the prompt are skipped.
              bool installUpdate = state == 2;
              if (!installUpdate)
              {
                TaskAwaiter<UpdateInfo> infoTask;
                if (state == 1)
                {
                  infoTask = this.infoAwaiter;
                  this.infoAwaiter = default(TaskAwaiter<UpdateInfo>);
                  this.State = state = -1;
                }
                else
                {
                  infoTask = this.updateManager.CheckForUpdate().GetAwaiter();
                  if (!infoTask.IsCompleted)
                  {
                    this.State = state = 1;
                    this.infoAwaiter = infoTask;
                    this.Builder.AwaitUnsafeOnCompleted(ref infoTask, ref this);
                    return;
                  }
                }
                // The prompt appears only when at least one release is waiting; with zero releases
                // the run simply finishes.
                if (infoTask.GetResult().ReleasesToApply.Count > 0)
                {
                  Helper.Log(Session.DataPath, ResourceStrings.GetString(20955), ResourceStrings.GetString(20989));
                  // Declining is only logged; installUpdate stays false and the run falls through
                  // to dispose the manager.
                  if (XtraMessageBox.Show(Strings.main_update_available, ResourceStrings.GetString(20488), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    installUpdate = true;
                  else
                    Helper.Log(Session.DataPath, ResourceStrings.GetString(20955), ResourceStrings.GetString(20693));
                }
              }
              if (installUpdate)
              {
                try
                {
                  TaskAwaiter<ReleaseEntry> releaseTask;
                  if (state != 2)
                  {
                    // The warning is modal and shown before the wait form, so the user confirms
                    // before the splash screen covers the form.
                    XtraMessageBox.Show(Strings.main_update_warning, ResourceStrings.GetString(20488), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    SplashScreenManager.ShowForm(owner, typeof (fWait), true, true);
                    SplashScreenManager.Default.SetWaitFormCaption(Strings.main_update_in_process);
                    SplashScreenManager.Default.SetWaitFormDescription(Strings.main_please_wait);
                    releaseTask = this.updateManager.UpdateApp().GetAwaiter();
                    if (!releaseTask.IsCompleted)
                    {
                      this.State = state = 2;
                      this.releaseAwaiter = releaseTask;
                      this.Builder.AwaitUnsafeOnCompleted(ref releaseTask, ref this);
                      return;
                    }
                  }
                  else
                  {
                    releaseTask = this.releaseAwaiter;
                    this.releaseAwaiter = default(TaskAwaiter<ReleaseEntry>);
                    this.State = state = -1;
                  }
                  // GetResult rethrows an UpdateApp failure into the catch below, where it is
                  // shown and logged. In that case RestartAfterUpdate is never reached.
                  releaseTask.GetResult();
                  // RestartAfterUpdate returns at its first unfinished await, so this run
                  // continues into the finally and completes. That completion is what
                  // RestartAfterUpdate waits for before it exits.
                  owner.RestartAfterUpdate();
                }
                catch (Exception ex)
                {
                  // A failed install is reported to the user and logged with its message. The run
                  // does not fault, and the wait form opened above is not closed here.
                  XtraMessageBox.Show(Strings.main_db_update_failed, ResourceStrings.GetString(20488), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                  Helper.Log(Session.DataPath, ResourceStrings.GetString(20955), ResourceStrings.GetString(20509) + ex.Message);
                }
              }
            }
            finally
            {
              // The check state < 0 prevents disposal while the run is only suspended (State 1 or
              // 2). On completion or an exception the manager is disposed exactly once.
              if (state < 0 && this.updateManager != null)
                this.updateManager.Dispose();
            }
            this.updateManager = null;
          }
          catch (Exception ex)
          {
            // Any error from the steps above ends up here and is only logged, so callers of
            // CheckAndInstallUpdate normally see a successful Task.
            Helper.Log(Session.DataPath, ResourceStrings.GetString(20955), ex.Message);
          }
        }
        catch (Exception ex)
        {
          // Only reached if the logging in the catch above throws; the returned Task then faults
          // with that exception.
          this.State = -2;
          this.Builder.SetException(ex);
          return;
        }
        this.State = -2;
        this.Builder.SetResult();
      }

      [DebuggerHidden]
      void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
      {
        this.Builder.SetStateMachine(stateMachine);
      }
    }

    /// <summary>
    /// Waits until updateCheckTask has finished, then announces the update, logs it, shows a
    /// closing wait form and ends the process. State 0 is its only resume point.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    private struct RestartAfterUpdateState : IAsyncStateMachine
    {
      public int State;
      public AsyncVoidMethodBuilder Builder;
      public fMain Owner;
      private TaskAwaiter pendingAwaiter;

      void IAsyncStateMachine.MoveNext()
      {
        int state = this.State;
        fMain owner = this.Owner;
        try
        {
          TaskAwaiter awaiter;
          if (state != 0)
          {
            // When started through StartUpdateCheck, the awaited task is the same update run that
            // called RestartAfterUpdate. The process therefore exits only after that run has
            // disposed its manager.
            awaiter = owner.WaitForUpdateCheck().GetAwaiter();
            if (!awaiter.IsCompleted)
            {
              this.State = state = 0;
              this.pendingAwaiter = awaiter;
              this.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref this);
              return;
            }
          }
          else
          {
            awaiter = this.pendingAwaiter;
            this.pendingAwaiter = default(TaskAwaiter);
            this.State = state = -1;
          }
          awaiter.GetResult();
          // The wait form from the install step is closed before the modal notice, so the notice
          // is not hidden behind it.
          owner.CloseSplashScreen(ResourceStrings.GetString(20930));
          XtraMessageBox.Show(Strings.main_update_done_info, ResourceStrings.GetString(21351), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          Helper.Log(Session.DataPath, ResourceStrings.GetString(21368), Strings.main_db_update_success);
          SplashScreenManager.ShowForm(owner, typeof (fWait), true, true);
          SplashScreenManager.Default.SetWaitFormCaption(Strings.main_program_closing);
          SplashScreenManager.Default.SetWaitFormDescription(Strings.main_please_wait);
          // Environment.Exit ends the process with code 0. The SetResult below is reached only if
          // this call returns.
          Environment.Exit(0);
        }
        catch (Exception ex)
        {
          this.State = -2;
          this.Builder.SetException(ex);
          return;
        }
        this.State = -2;
        this.Builder.SetResult();
      }

      [DebuggerHidden]
      void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
      {
        this.Builder.SetStateMachine(stateMachine);
      }
    }

    /// <summary>
    /// Starts the update run, publishes its task in updateCheckTask, and completes when that run
    /// does. An exception the run surfaces is rethrown by GetResult and faults this task through
    /// SetException.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    private struct LoadDataState : IAsyncStateMachine
    {
      public int State;
      public AsyncTaskMethodBuilder Builder;
      public fMain Owner;
      private TaskAwaiter pendingAwaiter;

      void IAsyncStateMachine.MoveNext()
      {
        int state = this.State;
        fMain owner = this.Owner;
        try
        {
          TaskAwaiter awaiter;
          if (state != 0)
          {
            // updateCheckTask is stored before it is awaited so that WaitForTaskState can wait on
            // the same task. If CheckAndInstallUpdate throws synchronously, updateCheckTask keeps
            // its previous value.
            owner.updateCheckTask = owner.CheckAndInstallUpdate();
            awaiter = owner.updateCheckTask.GetAwaiter();
            if (!awaiter.IsCompleted)
            {
              this.State = state = 0;
              this.pendingAwaiter = awaiter;
              this.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref this);
              return;
            }
          }
          else
          {
            awaiter = this.pendingAwaiter;
            this.pendingAwaiter = default(TaskAwaiter);
            this.State = state = -1;
          }
          awaiter.GetResult();
        }
        catch (Exception ex)
        {
          this.State = -2;
          this.Builder.SetException(ex);
          return;
        }
        this.State = -2;
        this.Builder.SetResult();
      }

      [DebuggerHidden]
      void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
      {
        this.Builder.SetStateMachine(stateMachine);
      }
    }

    /// <summary>
    /// Completes once updateCheckTask has finished, whether it succeeded, failed or was cancelled.
    /// State 0 is its only resume point.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    private struct WaitForTaskState : IAsyncStateMachine
    {
      public int State;
      public AsyncTaskMethodBuilder Builder;
      public fMain Owner;
      private TaskAwaiter pendingAwaiter;

      void IAsyncStateMachine.MoveNext()
      {
        int state = this.State;
        fMain owner = this.Owner;
        try
        {
          TaskAwaiter awaiter;
          if (state != 0)
          {
            // ContinueWith with an Action<Task> runs after updateCheckTask finishes in any way, and
            // the task it returns completes normally, so a fault or cancellation of updateCheckTask
            // is never rethrown here. updateCheckTask must already hold a task, or this throws
            // NullReferenceException.
            awaiter = owner.updateCheckTask.ContinueWith(fMain.DelegateCache.ContinuationHandler ?? (fMain.DelegateCache.ContinuationHandler = new Action<Task>(fMain.DelegateCache.Instance.OnContinued))).GetAwaiter();
            if (!awaiter.IsCompleted)
            {
              this.State = state = 0;
              this.pendingAwaiter = awaiter;
              this.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref this);
              return;
            }
          }
          else
          {
            awaiter = this.pendingAwaiter;
            this.pendingAwaiter = default(TaskAwaiter);
            this.State = state = -1;
          }
          // The awaited task is the continuation, not updateCheckTask itself, so GetResult only
          // rethrows a fault of the continuation.
          awaiter.GetResult();
        }
        catch (Exception ex)
        {
          this.State = -2;
          this.Builder.SetException(ex);
          return;
        }
        this.State = -2;
        this.Builder.SetResult();
      }

      [DebuggerHidden]
      void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
      {
        this.Builder.SetStateMachine(stateMachine);
      }
    }

    /// <summary>
    /// Runs when the command bar item is clicked; it does nothing unless a device is connected.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    private struct ClickAsyncStateMachine : IAsyncStateMachine
    {
      public int State;
      public AsyncVoidMethodBuilder Builder;
      public fMain Owner;

      void IAsyncStateMachine.MoveNext()
      {
        fMain owner = this.Owner;
        try
        {
          if (owner.isConnected)
          {
            // The timeout timer is stopped before a new scan starts. The scan item is then hidden
            // and the Bluetooth item enabled.
            owner.StopTimeoutTimer();
            owner.scanDevicesAgain();
            owner.searchItem.Visibility = BarItemVisibility.Never;
            owner.bluetoothItem.Enabled = true;
          }
        }
        catch (Exception ex)
        {
          this.State = -2;
          this.Builder.SetException(ex);
          return;
        }
        this.State = -2;
        this.Builder.SetResult();
      }

      [DebuggerHidden]
      void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
      {
        this.Builder.SetStateMachine(stateMachine);
      }
    }

    /// <summary>
    /// Sends the next group of sync writes. State -1 is a fresh run; 0 to 10 resume the relay loop
    /// at that step; 11 resumes the detent loop; -2 means finished. pendingAwaiter holds the 50 ms
    /// delay being waited on.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    private struct NextSyncActionState : IAsyncStateMachine
    {
      public int State;
      public AsyncVoidMethodBuilder Builder;
      public fMain Owner;
      private TaskAwaiter pendingAwaiter;
      /// <summary>
      /// Holds the prepared PWM commands across suspensions. It is a struct copy stored in this
      /// state machine, so advancing it here does not touch the source list.
      /// </summary>
      private List<string>.Enumerator deviceEnumerator;

      void IAsyncStateMachine.MoveNext()
      {
        int state = this.State;
        fMain owner = this.Owner;
        try
        {
          // Casting to uint turns every negative state into a value above 11 (-1 becomes
          // 4294967295). A resumed run (0 to 11) therefore always continues, while a fresh run
          // (-1) is skipped entirely once ignoreReplies is set.
          if ((uint) state <= 11U || !owner.ignoreReplies)
          {
            try
            {
              TaskAwaiter awaiter = default(TaskAwaiter);
              int relayStep = -1;
              bool sendDetents = false;
              // A resume at 0 to 10 continues the relay loop; relayStep is set to the step saved
              // when the run suspended.
              if (state >= 0 && state <= 10)
              {
                relayStep = state;
                awaiter = this.pendingAwaiter;
                this.pendingAwaiter = default(TaskAwaiter);
                this.State = state = -1;
              }
              else if (state == 11)
              {
                // A resume at 11 goes straight to the detent loop, whose own block restores the
                // awaiter.
                sendDetents = true;
              }
              else
              {
                // A fresh run picks its single action from the commandId left by the previous
                // write. Values not listed send nothing and only reach the completion check at the
                // end.
                switch (owner.commandId)
                {
                  case 14:
                    // Nothing more is sent; pendingMode 0 lets the completion message show.
                    owner.pendingMode = 0;
                    break;
                  case 73:
                    // One PWM write is prepared per live device. Index i uses xProject.Devices[i],
                    // so Devices must have at least LiveDevices.Count entries. Example: with 2
                    // live devices the list holds the commands for index 0 and 1.
                    List<string> stringList = new List<string>();
                    owner.pendingMode = 0;
                    for (int index = 0; index < owner.xConnected.LiveDevices.Count; ++index)
                      stringList.Add(Command.Get(Command.X_SET_PWM_VALUE, index.ToString(), owner.xProject.Devices[index].DetentForceId.ToString(), "", "", ""));
                    this.deviceEnumerator = stringList.GetEnumerator();
                    sendDetents = true;
                    break;
                  case 75:
                    owner.commandId = Command.X_SET_CONTACT_PERSON;
                    owner.SendCommand(Command.Get(Command.X_SET_CONTACT_PERSON, ResourceStrings.GetString(20927), owner.xProject.ResponsiblePerson, "", "", ""));
                    break;
                  case 77:
                    owner.commandId = Command.X_SET_ORGANISATION;
                    owner.SendCommand(Command.Get(Command.X_SET_ORGANISATION, ResourceStrings.GetString(20927), owner.xProject.Organisation, "", "", ""));
                    break;
                  case 79:
                    owner.commandId = Command.X_SET_DESCRIPTION;
                    owner.SendCommand(Command.Get(Command.X_SET_DESCRIPTION, ResourceStrings.GetString(20927), owner.xProject.Description, "", "", ""));
                    break;
                  case 81:
                    // Standalone projects send the info-out pulse and pause values; any other
                    // project sends the serial bit and pause times.
                    if (owner.xProject.Standalone)
                    {
                      owner.commandId = Command.X_SET_INFO_OUT_VALUES;
                      owner.SendCommand(Command.Get(Command.X_SET_INFO_OUT_VALUES, ResourceStrings.GetString(20927), owner.xProject.Pulsdauer_info.ToString(), owner.xProject.Pausenzeit_info.ToString(), "", ""));
                      break;
                    }
                    owner.commandId = Command.X_SET_SPS_TIMES;
                    owner.SendCommand(Command.Get(Command.X_SET_SPS_TIMES, owner.xProject.Bitdauer_serial.ToString(), owner.xProject.Pausenzeit_serial.ToString(), "", "", ""));
                    break;
                  // Both values lead to writing the name of the device at the current deviceIndex.
                  case 44:
                  case 56:
                    owner.commandId = Command.X_SET_DEVICE_NAME;
                    owner.SendCommand(Command.Get(Command.X_SET_DEVICE_NAME, ResourceStrings.GetString(20927), owner.xProject.Devices[owner.deviceIndex].Name, "", "", ""));
                    break;
                  // The first relay value is sent here, followed by a 50 ms delay. The loop below
                  // then continues from step 0, suspending at State 0 if the delay has not yet
                  // finished.
                  case 71:
                    owner.commandId = Command.X_SET_B10DWERT;
                    owner.SendCommand(Command.Get(Command.X_SET_B10DWERT, ResourceStrings.GetString(20927), owner.xProject.Devices[0].RelayContent[0].Value, "", "", ""));
                    awaiter = Task.Delay(50).GetAwaiter();
                    if (!awaiter.IsCompleted)
                    {
                      this.State = state = 0;
                      this.pendingAwaiter = awaiter;
                      this.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref this);
                      return;
                    }
                    relayStep = 0;
                    break;
                }
              }
              // relayStep is at least 0 either after the case 71 start or after a resume at 0 to
              // 10. In both cases awaiter holds the delay that must finish first.
              if (relayStep >= 0)
              {
                while (true)
                {
                  // GetResult is called before each step so the previous delay has fully elapsed.
                  // Every write below is therefore at least 50 ms after the one before.
                  awaiter.GetResult();
                  // Step 10 is the last: it writes the device description and leaves the loop
                  // without a further delay.
                  if (relayStep == 10)
                  {
                    owner.commandId = Command.X_SET_DEVICE_DESCRIPTION;
                    owner.SendCommand(Command.Get(Command.X_SET_DEVICE_DESCRIPTION, ResourceStrings.GetString(20927), owner.xProject.Devices[0].Description, "", "", ""));
                    break;
                  }
                  switch (relayStep)
                  {
                    // Steps 0 to 3 send relay values 1 to 4 without changing commandId, so
                    // commandId stays X_SET_B10DWERT during these writes.
                    case 0:
                      owner.SendCommand(Command.Get(Command.X_SET_B10DWERT, ResourceStrings.GetString(20957), owner.xProject.Devices[0].RelayContent[1].Value, "", "", ""));
                      break;
                    case 1:
                      owner.SendCommand(Command.Get(Command.X_SET_B10DWERT, ResourceStrings.GetString(20991), owner.xProject.Devices[0].RelayContent[2].Value, "", "", ""));
                      break;
                    case 2:
                      owner.SendCommand(Command.Get(Command.X_SET_B10DWERT, ResourceStrings.GetString(20490), owner.xProject.Devices[0].RelayContent[3].Value, "", "", ""));
                      break;
                    case 3:
                      owner.SendCommand(Command.Get(Command.X_SET_B10DWERT, ResourceStrings.GetString(20499), owner.xProject.Devices[0].RelayContent[4].Value, "", "", ""));
                      break;
                    // Steps 4 to 8 write the names of relay entries 0 to 4. Each step also updates
                    // commandId to the matching description command.
                    case 4:
                      owner.commandId = Command.X_SET_B10D1_DESCRIPTION;
                      owner.SendCommand(Command.Get(Command.X_SET_B10D1_DESCRIPTION, ResourceStrings.GetString(20927), owner.xProject.Devices[0].RelayContent[0].Name, "", "", ""));
                      break;
                    case 5:
                      owner.commandId = Command.X_SET_B10D2_DESCRIPTION;
                      owner.SendCommand(Command.Get(Command.X_SET_B10D2_DESCRIPTION, ResourceStrings.GetString(20927), owner.xProject.Devices[0].RelayContent[1].Name, "", "", ""));
                      break;
                    case 6:
                      owner.commandId = Command.X_SET_B10D3_DESCRIPTION;
                      owner.SendCommand(Command.Get(Command.X_SET_B10D3_DESCRIPTION, ResourceStrings.GetString(20927), owner.xProject.Devices[0].RelayContent[2].Name, "", "", ""));
                      break;
                    case 7:
                      owner.commandId = Command.X_SET_B10D4_DESCRIPTION;
                      owner.SendCommand(Command.Get(Command.X_SET_B10D4_DESCRIPTION, ResourceStrings.GetString(20927), owner.xProject.Devices[0].RelayContent[3].Name, "", "", ""));
                      break;
                    case 8:
                      owner.commandId = Command.X_SET_B10D5_DESCRIPTION;
                      owner.SendCommand(Command.Get(Command.X_SET_B10D5_DESCRIPTION, ResourceStrings.GetString(20927), owner.xProject.Devices[0].RelayContent[4].Name, "", "", ""));
                      break;
                    // Step 9 stores the settings before step 10 sends the device description.
                    case 9:
                      owner.commandId = Command.X_SAVE_SETTINGS;
                      owner.SendCommand(Command.Get(Command.X_SAVE_SETTINGS, ResourceStrings.GetString(20927), "", "", "", ""));
                      break;
                  }
                  ++relayStep;
                  awaiter = Task.Delay(50).GetAwaiter();
                  if (!awaiter.IsCompleted)
                  {
                    // The incremented step is saved as State. Example: after step 3 is sent, State
                    // becomes 4, and the resume runs step 4 after the delay.
                    this.State = state = relayStep;
                    this.pendingAwaiter = awaiter;
                    this.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref this);
                    return;
                  }
                }
              }
              // Reached either when case 73 prepared the list or on a resume at 11; all PWM writes
              // are sent before the save command.
              if (sendDetents)
              {
                try
                {
                  // Only a resume at 11 has a saved delay to finish; a fresh case 73 run starts
                  // sending at once.
                  if (state == 11)
                  {
                    awaiter = this.pendingAwaiter;
                    this.pendingAwaiter = default(TaskAwaiter);
                    this.State = state = -1;
                    awaiter.GetResult();
                  }
                  // Each command is followed by a 50 ms delay. An unfinished delay suspends at
                  // State 11 and leaves the enumerator undisposed so it can continue.
                  while (this.deviceEnumerator.MoveNext())
                  {
                    owner.SendCommand(this.deviceEnumerator.Current);
                    awaiter = Task.Delay(50).GetAwaiter();
                    if (!awaiter.IsCompleted)
                    {
                      this.State = state = 11;
                      this.pendingAwaiter = awaiter;
                      this.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref this);
                      return;
                    }
                    awaiter.GetResult();
                  }
                }
                finally
                {
                  // The enumerator is disposed once, after the loop ends or an exception occurs,
                  // but not on a suspension.
                  if (state < 0)
                    this.deviceEnumerator.Dispose();
                }
                this.deviceEnumerator = default(List<string>.Enumerator);
                // pendingMode 2 marks a save still in progress, which suppresses the completion
                // message below for this run.
                owner.pendingMode = 2;
                owner.commandId = Command.X_SAVE_SETTINGS;
                // Master connections send the save with a different first argument than every
                // other connection type.
                if (owner.xConnected.Type == WELRIZO_TYPE.MASTER)
                  owner.SendCommand(Command.Get(Command.X_SAVE_SETTINGS, ResourceStrings.GetString(20497), "", "", "", ""));
                else
                  owner.SendCommand(Command.Get(Command.X_SAVE_SETTINGS, ResourceStrings.GetString(20927), "", "", "", ""));
              }
              // The sync is shown as done, and the sync form and online state refreshed, only when
              // no save is pending. This includes the single-write cases and commandId values that
              // are not listed.
              if (owner.pendingMode != 2)
              {
                XtraMessageBox.Show(Strings.main_sync_done, ResourceStrings.GetString(20584), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                owner.syncForm.Init(owner, owner.xProject, owner.xConnected);
                owner.RefreshOnlineState();
              }
            }
            catch (Exception ex)
            {
              // Failures during a sync step are only logged, so the run still completes normally.
              Helper.Log(Session.DataPath, ResourceStrings.GetString(20635), ex.Message);
            }
          }
        }
        catch (Exception ex)
        {
          // Only exceptions outside the logged block reach here; with an async-void builder they
          // are raised on the synchronization context.
          this.State = -2;
          this.Builder.SetException(ex);
          return;
        }
        this.State = -2;
        this.Builder.SetResult();
      }

      [DebuggerHidden]
      void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
      {
        this.Builder.SetStateMachine(stateMachine);
      }
    }
  }
}
