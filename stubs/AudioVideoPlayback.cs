// Stand-in for Managed DirectX 1.1 (namespace Microsoft.DirectX.AudioVideoPlayback), written for
// this project from the way RalnoTia's SoundControl calls it. It is not Microsoft's code.
//
// What it does: Audio reads the length of a WAV file from its RIFF header and keeps a play
// position that runs with the clock while playing, stops at the end, and can be stopped, sought
// and disposed; Volume is kept.
// What it does not do: it plays no sound and decodes no audio. A file that is not a readable
// WAV (for example MP3) gets Duration 0 instead of an error, because SoundControl does not catch
// exceptions from the constructor. A missing file throws FileNotFoundException.

using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Microsoft.DirectX.AudioVideoPlayback
{
    public enum SeekPositionFlags
    {
        AbsolutePositioning = 1
    }

    /// <summary>
    /// A silent sound clip with a clock-driven play position, in seconds.
    /// </summary>
    public class Audio : IDisposable
    {
        private readonly double duration;
        private readonly Stopwatch clock = new Stopwatch();
        private double startPosition;

        public Audio(string fileName, bool autoPlay)
        {
            if (!File.Exists(fileName))
            {
                throw new FileNotFoundException("Audio file not found.", fileName);
            }
            duration = ReadWavDuration(fileName);
            if (autoPlay)
            {
                Play();
            }
        }

        /// <summary>
        /// Length in seconds: the WAV data chunk size divided by the byte rate; 0 if the file
        /// is not a readable WAV.
        /// </summary>
        public double Duration
        {
            get { return duration; }
        }

        /// <summary>
        /// Seconds from the start; grows with the clock while playing and stops at Duration.
        /// </summary>
        public double CurrentPosition
        {
            get { return Math.Min(duration, startPosition + clock.Elapsed.TotalSeconds); }
        }

        /// <summary>
        /// In hundredths of a decibel (0 is full volume); kept but not applied.
        /// </summary>
        public int Volume { get; set; }

        public bool Disposed { get; private set; }

        /// <summary>
        /// Plays on from the current position.
        /// </summary>
        public void Play()
        {
            clock.Start();
        }

        /// <summary>
        /// Stops and rewinds to the start.
        /// </summary>
        public void Stop()
        {
            clock.Reset();
            startPosition = 0.0;
        }

        /// <summary>
        /// Moves the position to the given second (clamped to 0..Duration); a playing clip keeps
        /// playing from there.
        /// </summary>
        public void SeekCurrentPosition(double time, SeekPositionFlags flags)
        {
            startPosition = Math.Max(0.0, Math.Min(duration, time));
            bool playing = clock.IsRunning;
            clock.Reset();
            if (playing)
            {
                clock.Start();
            }
        }

        public void Dispose()
        {
            clock.Reset();
            Disposed = true;
        }

        private static double ReadWavDuration(string fileName)
        {
            using (FileStream file = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                using (BinaryReader reader = new BinaryReader(file))
                {
                    try
                    {
                        if (ReadId(reader) != "RIFF")
                        {
                            return 0.0;
                        }
                        reader.ReadUInt32();
                        if (ReadId(reader) != "WAVE")
                        {
                            return 0.0;
                        }

                        uint byteRate = 0;
                        while (file.Length - file.Position >= 8)
                        {
                            string id = ReadId(reader);
                            long size = reader.ReadUInt32();
                            long next = file.Position + size + (size & 1);
                            if (id == "fmt " && size >= 12)
                            {
                                reader.ReadUInt16(); // format tag
                                reader.ReadUInt16(); // channels
                                reader.ReadUInt32(); // sample rate
                                byteRate = reader.ReadUInt32();
                            }
                            else if (id == "data")
                            {
                                if (byteRate == 0)
                                {
                                    return 0.0;
                                }
                                // A size larger than the rest of the file counts only the bytes present.
                                long available = Math.Min(size, file.Length - file.Position);
                                return (double)available / byteRate;
                            }
                            file.Position = next;
                        }
                        return 0.0;
                    }
                    catch (EndOfStreamException)
                    {
                        return 0.0;
                    }
                }
            }
        }

        private static string ReadId(BinaryReader reader)
        {
            return Encoding.ASCII.GetString(reader.ReadBytes(4));
        }
    }
}
