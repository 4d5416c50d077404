/*
 * Speaks a whole number by playing recorded clips in sequence. Initializer must run first. It
 * resets the shared static collections and has GetNumberName break the number into Persian word
 * parts with "و" separators. It then maps each part to a .wav file in the sounds folder beside the
 * application and opens a reader for every file into _playlist. Play takes readers off the queue
 * one at a time; when each clip stops, it disposes that clip and calls itself for the next, until
 * the queue is empty. The sign comes only from is_negative, which puts the منفی clip first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NAudio.Wave;

namespace Classic
{
    public static class NumberToSpeech
    {
        private const string SoundFileExtension = ".wav";
        /// <summary>
        /// Word parts in spoken order, as GetNumberName appends them; the list may hold empty
        /// strings and separator entries.
        /// </summary>
        private static List<string> _convertedNumbers;
        private static List<string> _soundFiles;
        /// <summary>
        /// Readers opened by Initializer and consumed by Play; each one is disposed only after its
        /// clip finishes.
        /// </summary>
        private static Queue<WaveFileReader> _playlist;
        /// <summary>
        /// Clip names are the word text itself plus .wav, so this folder needs a file for every
        /// word GetNumberName can produce.
        /// </summary>
        private static string _soundFilesPath = AppDomain.CurrentDomain.BaseDirectory + "sounds\\";

        static bool is_negative = false;

        /// <summary>
        /// Each call starts from empty collections, so the queue describes only this number.
        /// </summary>
        public static void Initializer(long number, bool is_negative)
        {
            _convertedNumbers = new List<string>();
            _soundFiles = new List<String>();
            _playlist = new Queue<WaveFileReader>();
            GetNumberName(number);
            for (int i = 0; i < _convertedNumbers.Count; i++)
            {
                if (i == 0)
                {
                    // Added while handling index 0 so that it comes before every word, even when
                    // the first entry is an empty string that gets skipped.
                    if (is_negative)
                    {
                        _soundFiles.Add(_soundFilesPath + "منفی.wav");
                    }
                }
                // Empty parts, such as zero or the trailing result of a thousands group, and bare
                // separators produce no clip of their own.
                if (string.IsNullOrEmpty(_convertedNumbers[i]) || _convertedNumbers[i] == "و") continue;
                var soundFile = _soundFilesPath + _convertedNumbers[i] + SoundFileExtension;
                // This check runs before any reader is opened, so a missing clip throws while
                // _playlist is still empty.
                if (!File.Exists(soundFile))
                    throw new FileNotFoundException("Could not find file in \"" + _soundFilesPath + "\" directory!");
                if (i + 1 < _convertedNumbers.Count)
                {
                    // A word followed by the separator plays the file whose name has "و" appended
                    // instead of a separate separator clip; for example, بیست followed by و
                    // becomes بیستو.wav.
                    if (_convertedNumbers[i + 1] != "و")
                    {
                        _soundFiles.Add(_soundFilesPath + _convertedNumbers[i] + SoundFileExtension);
                    }
                    else
                    {
                        _soundFiles.Add(_soundFilesPath + _convertedNumbers[i] + "و.wav");
                    }
                }
                else
                {
                    _soundFiles.Add(_soundFilesPath + _convertedNumbers[i] + SoundFileExtension);
                }
            }
            // Every file is opened here, before playback starts, and WaveFileReader throws from
            // Initializer on a file it cannot read.
            foreach (var reader in _soundFiles.Select(file => new WaveFileReader(file)))
                _playlist.Enqueue(reader);

        }

        /// <summary>
        /// Plays the queue as a chain. Each call plays one reader, and its PlaybackStopped handler
        /// disposes the device and the reader before calling Play again, so clips play strictly one
        /// after another. The method returns as soon as playback starts.
        /// </summary>
        public static void Play()
        {
            IWavePlayer waveOut = null;
            WaveStream audioFileReader = null;

            // An empty queue ends the chain.
            if (_playlist.Count < 1)
                return;
            if (waveOut != null && waveOut.PlaybackState != PlaybackState.Stopped)
            {
                waveOut.Stop();
            }

            if (audioFileReader != null)
            {
                audioFileReader.Dispose();
            }

            if (waveOut != null)
            {
                waveOut.Dispose();
                waveOut = null;
            }

            // A new WaveOutEvent is made for every clip, because the previous one is disposed in
            // its own stop handler.
            waveOut = new WaveOutEvent();

            audioFileReader = _playlist.Dequeue();
            waveOut.Init(audioFileReader);

            // The handler captures this call's device and reader, so each clip frees exactly what
            // it used.
            waveOut.PlaybackStopped += (object sender, StoppedEventArgs evn) =>
            {
                waveOut.Dispose();
                audioFileReader.Dispose();
                Play();
            };
            waveOut.Play();
        }

        /// <summary>
        /// Appends the word parts of number to _convertedNumbers by recursing on thousands groups,
        /// hundreds and tens. It returns a string that most callers ignore; only the two-digit and
        /// three-digit branches fold it into a separator entry. Twelve digits is the largest size
        /// handled.
        /// </summary>
        private static string GetNumberName(long number)
        {
            string result = string.Empty;

            string sNo = number.ToString();
            int digits = sNo.Length;

            String[] Values = new string[digits];
            int i = 0;
            foreach (char c in sNo)
                Values[i++] = c.ToString();

            // Zero falls to the default and adds an empty part, so 0 produces no clip.
            if (digits == 1)
            {
                switch (number)
                {
                    case 1:
                        result = "یک";
                        break;

                    case 2:
                        result = "دو";
                        break;

                    case 3:
                        result = "سه";
                        break;

                    case 4:
                        result = "چهار";
                        break;

                    case 5:
                        result = "پنج";
                        break;

                    case 6:
                        result = "شش";
                        break;

                    case 7:
                        result = "هفت";
                        break;

                    case 8:
                        result = "هشت";
                        break;

                    case 9:
                        result = "نه";
                        break;

                    default:
                        result = "";
                        break;
                }

                _convertedNumbers.Add(result);
            }
            else if ((digits == 2) && (number < 20))
            {
                switch (number)
                {
                    case 10:
                        result = "ده";

                        break;

                    case 11:
                        result = "یازده";
                        break;

                    case 12:
                        result = "دوازده";
                        break;

                    case 13:
                        result = "سیزده";
                        break;

                    case 14:
                        result = "چهارده";
                        break;

                    case 15:
                        result = "پانزده";
                        break;

                    case 16:
                        result = "شانزده";
                        break;

                    case 17:
                        result = "هفده";
                        break;

                    case 18:
                        result = "هجده";
                        break;

                    case 19:
                        result = "نوزده";
                        break;

                    default:
                        result = "";
                        break;
                }

                _convertedNumbers.Add(result);
            }
            else if ((digits == 2) && (number >= 20))
            {
                var A = System.Convert.ToInt32(Values[0]);
                var B = System.Convert.ToInt32(Values[1]);
                if (B == 0)
                {
                    switch (A)
                    {
                        case 2:
                            _convertedNumbers.Add("بیست");
                            break;
                        case 3:
                            _convertedNumbers.Add("سی");
                            break;
                        case 4:
                            _convertedNumbers.Add("چهل");
                            break;
                        case 5:
                            _convertedNumbers.Add("پنجاه");
                            break;
                        case 6:
                            _convertedNumbers.Add("شصت");
                            break;
                        case 7:
                            _convertedNumbers.Add("هفتاد");
                            break;
                        case 8:
                            _convertedNumbers.Add("هشتاد");
                            break;
                        case 9:
                            _convertedNumbers.Add("نود");
                            break;
                    }
                }
                else
                {
                    // Example: 25 calls itself with 20, which adds بیست and returns an empty
                    // string, so result is just "و" and the list becomes بیست, و, پنج.
                    if (number % 10 != 0)
                    {
                        result = result + GetNumberName(A * 10) + "و";
                        _convertedNumbers.Add(result);
                        GetNumberName(number % 10);

                    }
                }
            }
            else if (digits == 3)
            {
                var C = System.Convert.ToInt32(Values[0]);
                var B = System.Convert.ToInt32(Values[1]);
                var A = System.Convert.ToInt32(Values[2]);
                if ((B == 0) && (A == 0))
                {
                    switch (C)
                    {
                        case 1:
                            _convertedNumbers.Add("یکصد");
                            break;

                        case 2:
                            _convertedNumbers.Add("دویست");
                            break;

                        case 3:
                            _convertedNumbers.Add("سیصد");
                            break;

                        case 4:
                            _convertedNumbers.Add("چهارصد");
                            break;

                        case 5:
                            _convertedNumbers.Add("پانصد");
                            break;

                        case 6:
                            _convertedNumbers.Add("ششصد");
                            break;

                        case 7:
                            _convertedNumbers.Add("هفصد");
                            break;

                        case 8:
                            _convertedNumbers.Add("هشصد");
                            break;

                        case 9:
                            _convertedNumbers.Add("نهصد");
                            break;

                        default:
                            break;
                    }

                }
                else
                {
                    // Example: 125 adds یکصد and a "و" part, then recurses on 25 for بیست, و, پنج,
                    // while 105 ends with پنج instead.
                    if (number % 100 != 0)
                    {
                        result = result + GetNumberName(C * 100) + "و";
                        _convertedNumbers.Add(result);

                        GetNumberName(number % 100);

                    }
                }
            }
            else if (digits > 3)
            {
                // Example: 1500 recurses on 1 for یک, adds هزار, then adds a separator and پانصد
                // from 500; 1000 stops after هزار because the remainder is zero.
                switch (digits)
                {
                    case 4:
                    case 5:
                    case 6:
                        GetNumberName(number / 1000);

                        _convertedNumbers.Add("هزار");

                        if (number % 1000 != 0)
                        {
                            _convertedNumbers.Add("و");
                            GetNumberName(number % 1000);
                        }
                        break;

                    case 7:
                    case 8:
                    case 9:
                        GetNumberName(number / 1000000);

                        _convertedNumbers.Add("میلیون");

                        if (number % 1000000 != 0)
                        {
                            _convertedNumbers.Add("و");
                            GetNumberName(number % 1000000);
                        }
                        break;

                    case 10:
                    case 11:
                    case 12:
                        GetNumberName(number / 1000000000);

                        _convertedNumbers.Add("میلیارد");

                        if (number % 1000000000 != 0)
                        {
                            _convertedNumbers.Add("و");
                            GetNumberName(number % 1000000000);
                        }
                        break;

                    default:
                        // A number of thirteen or more digits throws here.
                        throw new ArgumentOutOfRangeException();
                }

                // result is still empty at this point, so each call in this branch leaves an empty
                // part that Initializer skips.
                _convertedNumbers.Add(result);
            }

            return result;
        }
    }
}
