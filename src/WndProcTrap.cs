/*
 * Turns two Windows messages into delayed callbacks. A display change or a device change each
 * restart their own one-shot timer, and the matching event fires only when that timer runs its
 * full delay with no further message. The constructor subscribes the given callbacks, reads the
 * delay from the ini settings and configures both timers, after which WndProc drives them.
 * System.Timers.Timer raises Elapsed on a thread-pool thread, so the callbacks run off the UI
 * thread.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace LANRERIX
{
    /*----------------------------------------------------------
    WndProcプロシージャに引っ掛けるための専用クラス
    ----------------------------------------------------------*/
    public class WndProcTrap : Form
    {
        //------------------------------------------------------------
        //コンストラクタ
        //------------------------------------------------------------
        public WndProcTrap(DisplayChange displayChange, DeviceChange deviceChange)
        {
            InitializeComponent();

            if (displayChange != null)
            {
                // A null callback is skipped. The event then stays null unless something else
                // subscribes, and the Elapsed handlers check for that case.
                evtDisplayChange += new DisplayChange(displayChange);
            }
            if (deviceChange != null)
            {
                evtDeviceChange += new DeviceChange(deviceChange);                
            }

            //遅延時間の取得
            this.DelayTime = GlobalCommon.IniData.IniManager.GetInstance().DelayTime;
            
             // AutoReset false makes each timer fire once per Start. Setting Interval to zero or
             // less throws, so the configured delay must be positive.
             timDispChange.Stop();
             timDispChange.AutoReset = false;
            timDispChange.Interval = this.DelayTime;
            timDispChange.Elapsed += new System.Timers.ElapsedEventHandler(timDispChange_Elapsed);

             timDevChange.Stop();
            timDevChange.AutoReset = false;
             timDevChange.Interval = this.DelayTime;            
             timDevChange.Elapsed += new System.Timers.ElapsedEventHandler(timDevChange_Elapsed);

        }

        //------------------------------------------------------------
        //ディスプレイ変更時に呼ばれるデリゲート定義
        //------------------------------------------------------------
        /// <summary>
        /// ディスプレイ変更を処理する関数が満たすシグネチャを持つ、デリゲート的参照型を定義します
        /// </summary>
        public delegate void DisplayChange();
        public event DisplayChange evtDisplayChange;
        private System.Timers.Timer timDispChange = new System.Timers.Timer();
        /// <summary>
        /// The 1500 ms default is replaced in the constructor by the ini value before either timer
        /// is configured.
        /// </summary>
        private int DelayTime = 1500;

        //デバイスツリー変更
        public delegate void DeviceChange();
        public event DeviceChange evtDeviceChange;
        private System.Timers.Timer timDevChange = new System.Timers.Timer();

        /// <summary>
        /// Runs on a thread-pool thread once device-change messages have stopped arriving for
        /// DelayTime milliseconds.
        /// </summary>
        private void timDevChange_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (evtDeviceChange != null)
            {
                evtDeviceChange.Invoke();
            }
 
        }
        //ディスプレイ変更
        private void timDispChange_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (evtDisplayChange != null)
            {
                evtDisplayChange();                
            }

        }
        
        //------------------------------------------------------------
        //WindowsのメッセージをトラップするWndProcをoverride
        //------------------------------------------------------------
        protected override void WndProc(ref Message m)
        {
            //基本処理
            base.WndProc(ref m);

            switch (m.Msg)
            {
                // 0x7E is WM_DISPLAYCHANGE. Calling Stop and then Start restarts the countdown, so
                // with a 1500 ms delay, messages at 0, 400 and 900 ms produce a single callback at
                // about 2400 ms.
                case 0x7E:   
                    //Display変更の時は、遅延させて変更を通知する
                    timDispChange.Stop();
                    timDispChange.Start();
                    break;

                // 0x219 is WM_DEVICECHANGE. It is debounced the same way on its own timer, so
                // display and device bursts never reset each other's countdown.
                case 0x219:
                    //Deviceツリー変更の時は、遅延させて変更を通知する
                    timDevChange.Stop();
                    timDevChange.Start();
                    break;

            }
        }

        #region プロジェクトにドラッグしたときに消える自動生成コード

        //-------------------------------------------------------------
        //デストラクタ
        //-------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The timers are not held in components, so they are disposed here separately.
            if (disposing)
            {
                // A notification still pending must not reach the callbacks once this is gone.
                timDispChange.Dispose();
                timDevChange.Dispose();
            }
            base.Dispose(disposing);
        }

        //-------------------------------------------------------------
        //自動生成コード
        //-------------------------------------------------------------
        //Windows フォーム デザイナで必要です。
        private System.ComponentModel.IContainer components;

        //デザイナ サポートに必要なメソッドです。
        //このメソッドの内容をコード エディタで変更しないでください。
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "WndProcTrap";
        }
        #endregion
    }
}
