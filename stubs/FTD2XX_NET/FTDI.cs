//-----------------------------------
//  FTD2XX_NET の代用品 (stand-in)
//  FTDI 社の D2XX .NET ラッパー (FTD2XX_NET.dll) ではなく、Form1 が呼ぶメンバーだけを持つ。
//  その先に USB <-> Serial Converter 経由の IMA250 センサー 1 台 (Serial number IMA25001) を模擬する。
//  センサーが受ける信号は環境変数 FTD2XX_STUB_SIGNAL のファイル (1 行 1 サンプル, -8192..8191)。
//-----------------------------------
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace FTD2XX_NET
{
    public class FTDI
    {
        /// <summary>
        /// This stub has three codes, with FT_DEVICE_NOT_FOUND = 1 and FT_DEVICE_NOT_OPENED = 2;
        /// the real FT_STATUS has many more and numbers these 2 and 3.
        /// </summary>
        public enum FT_STATUS
        {
            FT_OK,
            FT_DEVICE_NOT_FOUND,
            FT_DEVICE_NOT_OPENED
        }

        /// <summary>
        /// The real node also carries flags, type, ID, location and handle fields.
        /// </summary>
        public class FT_DEVICE_INFO_NODE
        {
            public string Description;
            public string SerialNumber;
        }

        private const string strDeviceDescription = "USB <-> Serial Converter";
        private const string strDeviceSerialNumber = "IMA25001";
        private const uint StubLibraryVersion = 0x00010000;     //代用品自身のバージョン

        private readonly Ima250 device = new Ima250();          //接続されている IMA250 (1台)
        private bool flgOpen = false;

        public bool IsOpen
        {
            get { return flgOpen; }
        }

        public FT_STATUS GetNumberOfDevices(ref uint devcount)
        {
            Thread.Sleep(1);        //USB の往復時間
            // This always reports one device, whereas the real call counts the attached devices.
            devcount = 1;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS GetDeviceList(FT_DEVICE_INFO_NODE[] devicelist)
        {
            // This stub writes a fixed entry at index 0, whereas the real call lists the attached
            // devices.
            devicelist[0] = new FT_DEVICE_INFO_NODE();
            devicelist[0].Description = strDeviceDescription;
            devicelist[0].SerialNumber = strDeviceSerialNumber;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS OpenBySerialNumber(string serialnumber)
        {
            if (serialnumber != strDeviceSerialNumber) return FT_STATUS.FT_DEVICE_NOT_FOUND;
            flgOpen = true;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS Close()
        {
            flgOpen = false;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS GetLineStatus(ref byte LineStatus)
        {
            Thread.Sleep(1);
            if (!flgOpen) return FT_STATUS.FT_DEVICE_NOT_OPENED;
            LineStatus = 0;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS GetLibraryVersion(ref uint LibraryVersion)
        {
            // This returns a fixed value, not the installed driver's version.
            LibraryVersion = StubLibraryVersion;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS Write(string dataBuffer, int numBytesToWrite, ref uint numBytesWritten)
        {
            if (!flgOpen) return FT_STATUS.FT_DEVICE_NOT_OPENED;
            numBytesWritten = (uint)Math.Min(numBytesToWrite, dataBuffer.Length);
            // Trailing CR/LF is stripped, and the text goes to the simulated device instead of out
            // over USB.
            device.Command(dataBuffer.Substring(0, (int)numBytesWritten).TrimEnd('\r', '\n'));
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS GetRxBytesAvailable(ref uint RxQueue)
        {
            Thread.Sleep(1);
            if (!flgOpen) return FT_STATUS.FT_DEVICE_NOT_OPENED;
            RxQueue = device.Available();
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS Read(byte[] dataBuffer, uint numBytesToRead, ref uint numBytesRead)
        {
            if (!flgOpen) return FT_STATUS.FT_DEVICE_NOT_OPENED;
            // This returns at once with whatever is queued, possibly fewer bytes than asked,
            // whereas the real Read waits for the count or its timeout.
            numBytesRead = device.Read(dataBuffer, Math.Min(numBytesToRead, (uint)dataBuffer.Length));
            return FT_STATUS.FT_OK;
        }

        //-----------------------------------
        //  IMA250 の模擬: コマンドを受けて設定を保持し、計測中は信号から出力を作る
        //-----------------------------------
        private class Ima250
        {
            private const int RxBufferSize = 65536;                     //Form1 の受信バッファ
            private const string strDeviceVersion = "1.00";
            private const int SampleRate = 2500000;
            private readonly int[] intMeasTimeSamples = { 2500, 25000, 250000 };   //T0..T2 (2.5MHz で 1ms/10ms/100ms)
            private readonly int[] intMeasTimeMsec = { 1, 10, 100 };
            private readonly int[] intMeasIntMsec = { 0, 0, 10, 100, 1000 };       //P0..P4 (P0 外部SYNC, P1 イベント発生時)

            private readonly object sync = new object();
            private readonly Queue<byte> rxQueue = new Queue<byte>();

            //保持している設定 (電源投入時 G0H0M0T0P0E0000D0F000)
            private int gain = 0, filt = 0, mode = 0, time = 0, intv = 0, dtim = 0;
            private string evnt = "0000";
            private int thrs = 0;

            private bool flgMeasure = false;
            private int[] signal = { 0 };
            private long signalIndex = 0;
            private bool flgAboveThresh = false;
            private long windowCount = 0;
            private readonly Stopwatch swMeasure = new Stopwatch();

            public void Command(string com)
            {
                lock (sync)
                {
                    int value;
                    string prm = com.Length > 1 ? com.Substring(1) : "";
                    bool digit = prm.Length == 1 && prm[0] >= '0' && prm[0] <= '9';
                    value = digit ? prm[0] - '0' : -1;

                    if (com == "Q")
                    {
                        Answer("G" + gain + "H" + filt + "M" + mode + "T" + time + "P" + intv + "E" + evnt + "D" + dtim + "F" + thrs.ToString("000"));
                    }
                    else if (com == "V") Answer("V" + strDeviceVersion);
                    else if (com.StartsWith("G") && value >= 0 && value <= 4) gain = value;
                    else if (com.StartsWith("H") && value >= 0 && value <= 3) filt = value;
                    else if (com.StartsWith("M") && value >= 0 && value <= 1) mode = value;
                    else if (com.StartsWith("T") && value >= 0 && value <= 2) time = value;
                    else if (com.StartsWith("P") && value >= 0 && value <= 4) intv = value;
                    else if (com.StartsWith("D") && value >= 0 && value <= 2) dtim = value;
                    else if (com.StartsWith("E") && ((prm.Length == 4 && int.TryParse(prm, out value) && value <= 4095) || (prm.Length == 1 && Uri.IsHexDigit(prm[0])))) evnt = prm;
                    else if (com.StartsWith("F") && prm.Length == 3 && int.TryParse(prm, out value) && value >= 0 && value <= 511) thrs = value;
                    else if (com == "S1") StartMeasure();
                    else if (com == "S0")
                    {
                        flgMeasure = false;
                        swMeasure.Stop();
                    }
                }
            }

            private void Answer(string line)
            {
                foreach (char c in line + "\r\n") rxQueue.Enqueue((byte)c);
            }

            private void StartMeasure()
            {
                signal = new int[] { 0 };
                string strSignalFile = Environment.GetEnvironmentVariable("FTD2XX_STUB_SIGNAL");
                if (!string.IsNullOrEmpty(strSignalFile))
                {
                    List<int> samples = new List<int>();
                    foreach (string line in File.ReadAllLines(strSignalFile))
                    {
                        if (line.Trim().Length > 0) samples.Add(int.Parse(line.Trim()));
                    }
                    if (samples.Count > 0) signal = samples.ToArray();
                }
                signalIndex = 0;
                windowCount = 0;
                flgAboveThresh = false;
                flgMeasure = true;
                swMeasure.Restart();
            }

            private int NextSample()
            {
                int x = signal[signalIndex % signal.Length];
                signalIndex++;
                return x;
            }

            public uint Available()
            {
                lock (sync)
                {
                    if (flgMeasure)
                    {
                        if (mode == 1) Waveform();
                        else Measure();
                    }
                    return (uint)rxQueue.Count;
                }
            }

            public uint Read(byte[] buff, uint size)
            {
                lock (sync)
                {
                    uint count = 0;
                    while ((count < size) && (rxQueue.Count > 0)) buff[count++] = rxQueue.Dequeue();
                    return count;
                }
            }

            //M1: 検出信号を 2.5MHz でそのまま 2 バイトずつ (上位 7bit に 0x80, 下位 7bit)
            private void Waveform()
            {
                long due = (long)(swMeasure.Elapsed.TotalSeconds * SampleRate);
                while ((signalIndex < due) && (rxQueue.Count + 2 <= RxBufferSize))
                {
                    int x = NextSample();
                    rxQueue.Enqueue((byte)(0x80 | ((x >> 7) & 0x7f)));
                    rxQueue.Enqueue((byte)(x & 0x7f));
                }
            }

            //M0: 計測間隔ごとに 1 行 (P1 はイベントを含む計測時間ごと)
            private void Measure()
            {
                long due;
                if (intv == 1) due = swMeasure.ElapsedMilliseconds / intMeasTimeMsec[time];
                else if (intv >= 2) due = swMeasure.ElapsedMilliseconds / intMeasIntMsec[intv];
                else return;        //外部SYNC 入力は無い

                while ((windowCount < due) && (rxQueue.Count + 64 <= RxBufferSize))
                {
                    windowCount++;
                    MeasureWindow();
                }
            }

            private void MeasureWindow()
            {
                int thresh = evnt.Length == 4 ? int.Parse(evnt) : 300 * (Convert.ToInt32(evnt, 16) + 1);   //E0..EF は 300mV×n
                int peak = 0;
                int events = 0;
                long energy = 0;
                int samples = intMeasTimeSamples[time];

                for (int i = 0; i < samples; i++)
                {
                    int x = Math.Abs(NextSample());
                    if (x > peak) peak = x;
                    energy += (long)x * x;
                    if ((x > thresh) && !flgAboveThresh) events++;
                    flgAboveThresh = x > thresh;
                }

                if ((intv == 1) && (events == 0)) return;

                int rms = (int)Math.Round(Math.Sqrt((double)energy / samples));
                int exp = 0;
                while (energy >= 10000)
                {
                    energy /= 10;
                    exp++;
                }
                string strEnergy = exp > 9 ? "9999e9" : energy.ToString("0000") + "e" + exp;
                Answer("P" + peak.ToString("0000") + "R" + rms.ToString("0000") + "E" + strEnergy + "N" + events.ToString("000000"));
            }
        }
    }
}
