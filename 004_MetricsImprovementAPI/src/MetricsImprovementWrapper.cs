/*
 * Exposes a static facade over an imported library: one method reads a machine-wide registry value
 * to tell whether data collection is switched on, and every other method forwards to the matching
 * static method of that library and returns its int result unchanged. Most of the overloads exist
 * to turn one to five separate key strings into the count-plus-array pair the library takes. The
 * keyless forms pass a count of zero and a null array instead. Each family comes in a plain and an
 * Async form, and most also come in a variant that adds a trailing resolution in seconds. Nothing
 * in this class calls IsEnabled before submitting and no state is kept between calls, so the
 * opt-in check and any ordering are the caller's job.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using VAIOImprovementWrapper;
using Microsoft.Win32;

namespace MetricsImprovementAPI
{
    /// <summary>
    /// Every overload that takes separate keys builds a fresh array whose length equals the count
    /// it passes, so the two always agree; only the raw overloads that take keyNum and keyList
    /// directly leave that pairing to the caller. Many overloads share a name and differ only in
    /// parameter types, so the types of the arguments after the keys decide which library method
    /// runs.
    /// </summary>
    public static class MetricsImprovementWrapper
    {
        #region Opt-In / Opt-Out

        /// <summary>
        /// Returns true only when the CollectData value under the machine key converts to exactly
        /// the string "1". A DWORD 1 or a string "1" gives true. A DWORD 0, the strings "01" or "
        /// 1", a missing key or a missing value all give false.
        /// </summary>
        public static bool IsEnabled()
        {
            // Starts out empty so that any path that skips the assignment below, by a missing key
            // or by a caught exception, ends up unequal to "1" and returns false.
            string optInStatus = string.Empty;
            // The bare catch below swallows every exception, so a denied registry read or an
            // absent value reports as opted out instead of throwing to the caller.
            try
            {
                // Opened read-only, so this check does not need write access to HKLM. The key is
                // disposed when the try block ends, on either path.
                using RegistryKey rkey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Sony Corporation\VAIO Improvement", false);
                // When the key is missing, OpenSubKey gives null, the status stays empty and the
                // method returns false without reading any value.
                if (rkey != null)
                {
                    // GetValue returns null when the value name is absent, and calling ToString on
                    // that throws; the catch absorbs the NullReferenceException, so the status
                    // keeps its empty start and the result is false. A REG_DWORD comes back boxed
                    // as an int, so a stored 1 becomes "1" here and passes the test below. A
                    // multi-string value comes back as a string array, whose ToString is the type
                    // name, so it reads as false.
                    optInStatus = rkey.GetValue("CollectData").ToString();
                }
            }
            catch
            {
            }

            // String.Equals with one string argument compares ordinally and case-sensitively, so
            // only the single character 1 counts; "true", "yes" or "1 " all stay false.
            return ((optInStatus != null) && (optInStatus.Equals("1")));
        }
        #endregion


        #region Submit Stat
        /// <summary>
        /// Keyless stat: passes count 0 and a null key array, then the AggregationType cast to
        /// uint. The cast carries the enum member's underlying number through unchanged, so a
        /// member whose value is 2 reaches the library as 2.
        /// </summary>
        public static int SubmitStat(string appId, AggregationType aggregationType,
            int resolutionInSeconds, SystemTime beginTime, SystemTime endTime,
            int value)
        {
            return VAIOImprovement.SubmitStat(appId, 0, null,  
                                          (uint)aggregationType, resolutionInSeconds, beginTime, endTime, value);
        }
        /// <summary>
        /// One-key stat. The overloads up to five keys follow the same pattern, growing the count
        /// and the array together, so a call with keys "a", "b", "c" sends count 3 and the array
        /// {"a", "b", "c"}.
        /// </summary>
        public static int SubmitStat(string appId, string key1,  AggregationType aggregationType,
                int resolutionInSeconds, SystemTime beginTime, SystemTime endTime,
                int value)
        {
            // Key strings go into the array as given; a null key is not rejected here and reaches
            // the library inside the array.
            return VAIOImprovement.SubmitStat(appId, 1, new string[] {key1},
                                          (uint)aggregationType, resolutionInSeconds, beginTime, endTime, value);
        }
        public static int SubmitStat(string appId, string key1, string key2, AggregationType aggregationType,
                int resolutionInSeconds, SystemTime beginTime, SystemTime endTime,
                int value)
        {
            return VAIOImprovement.SubmitStat(appId, 2, new string[] { key1, key2 },
                                          (uint)aggregationType, resolutionInSeconds, beginTime, endTime, value);
        }
        /// <summary>
        /// Three-key stat; the aggregation type, resolution, time span and value keep the same
        /// positions after the keys in every stat overload.
        /// </summary>
        public static int SubmitStat(string appId, string key1, string key2, string key3, AggregationType aggregationType,
                int resolutionInSeconds, SystemTime beginTime, SystemTime endTime,
                int value)
        {
            return VAIOImprovement.SubmitStat(appId, 3, new string[] { key1, key2, key3 },
                                          (uint)aggregationType, resolutionInSeconds, beginTime, endTime, value);
        }

        public static int SubmitStat(string appId, string key1, string key2, string key3, string key4, AggregationType aggregationType,
                int resolutionInSeconds, SystemTime beginTime, SystemTime endTime,
                int value)
        {
            return VAIOImprovement.SubmitStat(appId, 4, new string[] { key1, key2, key3, key4 },
                                          (uint)aggregationType, resolutionInSeconds, beginTime, endTime, value);
        }

        /// <summary>
        /// Five is the largest key count any fixed overload in this class builds. More keys need
        /// the raw stat overload further down, which exists only in Async form and takes a
        /// caller-built array.
        /// </summary>
        public static int SubmitStat(string appId, string key1, string key2, string key3, string key4, string key5, AggregationType aggregationType,
                int resolutionInSeconds, SystemTime beginTime, SystemTime endTime,
                int value)
        {
            return VAIOImprovement.SubmitStat(appId, 5, new string[] { key1, key2, key3, key4, key5 },
                                          (uint)aggregationType, resolutionInSeconds, beginTime, endTime, value);
        }

        /// <summary>
        /// Async counterpart of the keyless stat call. It forwards the same count, null array and
        /// cast aggregation type to the library's SubmitStatAsync and returns that method's int
        /// directly, not a Task, so nothing here can be awaited and any report of completion is up
        /// to the library.
        /// </summary>
        public static int SubmitStatAsync(string appId, AggregationType aggregationType,
            int resolutionInSeconds, SystemTime beginTime, SystemTime endTime,
            int value)
        {
            return VAIOImprovement.SubmitStatAsync(appId, 0, null,  
                                          (uint)aggregationType, resolutionInSeconds, beginTime, endTime, value);
        }
        /// <summary>
        /// One-key Async stat; it matches the one-key plain overload argument for argument and
        /// differs only in the library method it calls.
        /// </summary>
        public static int SubmitStatAsync(string appId, string key1, AggregationType aggregationType,
                int resolutionInSeconds, SystemTime beginTime, SystemTime endTime,
                int value)
        {
            return VAIOImprovement.SubmitStatAsync(appId, 1, new string[] {key1},
                                          (uint)aggregationType, resolutionInSeconds, beginTime, endTime, value);
        }
        public static int SubmitStatAsync(string appId, string key1, string key2, AggregationType aggregationType,
                int resolutionInSeconds, SystemTime beginTime, SystemTime endTime,
                int value)
        {
            return VAIOImprovement.SubmitStatAsync(appId, 2, new string[] { key1, key2 },
                                          (uint)aggregationType, resolutionInSeconds, beginTime, endTime, value);
        }
        /// <summary>
        /// Three-key Async stat, built the same way as its plain twin so the count 3 always matches
        /// the array length.
        /// </summary>
        public static int SubmitStatAsync(string appId, string key1, string key2, string key3, AggregationType aggregationType,
                int resolutionInSeconds, SystemTime beginTime, SystemTime endTime,
                int value)
        {
            return VAIOImprovement.SubmitStatAsync(appId, 3, new string[] { key1, key2, key3 },
                                          (uint)aggregationType, resolutionInSeconds, beginTime, endTime, value);
        }

        public static int SubmitStatAsync(string appId, string key1, string key2, string key3, string key4, AggregationType aggregationType,
                int resolutionInSeconds, SystemTime beginTime, SystemTime endTime,
                int value)
        {
            return VAIOImprovement.SubmitStatAsync(appId, 4, new string[] { key1, key2, key3, key4 },
                                          (uint)aggregationType, resolutionInSeconds, beginTime, endTime, value);
        }

        /// <summary>
        /// Five-key Async stat, the largest fixed form; for a caller-built array use the raw
        /// overload that follows.
        /// </summary>
        public static int SubmitStatAsync(string appId, string key1, string key2, string key3, string key4, string key5, AggregationType aggregationType,
                int resolutionInSeconds, SystemTime beginTime, SystemTime endTime,
                int value)
        {
            return VAIOImprovement.SubmitStatAsync(appId, 5, new string[] { key1, key2, key3, key4, key5 },
                                          (uint)aggregationType, resolutionInSeconds, beginTime, endTime, value);
        }

        /// <summary>
        /// Raw stat form for callers that already hold a key array. keyNum and keyList go through
        /// untouched, and the aggregation type arrives as a uint rather than the enum, so no cast
        /// happens and any number is accepted. Nothing here checks that keyNum equals
        /// keyList.Length, or that keyList is non-null when keyNum is above zero.
        /// </summary>
        public static int SubmitStatAsync(string applicationID, int keyNum, string[] keyList, uint uiAggregationType,
                int resolutionInSeconds, SystemTime beginTime, SystemTime endTime,
                int value)
        {
            return VAIOImprovement.SubmitStatAsync(applicationID, keyNum, keyList,
                                          uiAggregationType, resolutionInSeconds, beginTime, endTime, value);
        }
        #endregion      


        #region Submit Event

        //No parameter functions

            public static int SubmitEventAsync(string appId)
                {
                    // The keyless Async event pairs count 0 with a null array, the same convention
                    // the keyless stat overloads use.
                    return VAIOImprovement.SubmitEventAsync(appId, 0, null);
                }

            /// <summary>
            /// Synchronous twin of the keyless event above; each plain and Async event pair differs
            /// only in which library method it calls.
            /// </summary>
            public static int SubmitEvent(string appId)
            {
                return VAIOImprovement.SubmitEvent(appId, 0, null);
            }

            // One parameter functions

            public static int SubmitEvent(string appId, string key1)
            {
                // One-key event: count 1 with a one-element array built from key1.
                return VAIOImprovement.SubmitEvent(appId, 1, new string[] { key1 });
            }
            public static int SubmitEventAsync(string appId, string key1)
            {
                return VAIOImprovement.SubmitEventAsync(appId, 1, new string[] { key1 });
            }


            public static int SubmitEvent(string appId, string key1, string key2)
            {
                // The explicit size in new string[2] has to match the number of initializer
                // elements or the code does not compile, so the count and the array cannot drift
                // apart in this and the later sized overloads.
                return VAIOImprovement.SubmitEvent(appId, 2, new string[2] { key1, key2 });
            }
            public static int SubmitEventAsync(string appId, string key1, string key2)
            {
                return VAIOImprovement.SubmitEventAsync(appId, 2, new string[2] { key1, key2 });
            }


            public static int SubmitEvent(string appId, string key1, string key2, string key3)
            {
                // Three-key event, built the same way, with count 3 and a three-element array.
                return VAIOImprovement.SubmitEvent(appId, 3, new string[3] { key1, key2, key3 });
            }
            public static int SubmitEventAsync(string appId, string key1, string key2, string key3)
            {
                return VAIOImprovement.SubmitEventAsync(appId, 3, new string[3] { key1, key2, key3 });
            }



            public static int SubmitEvent(string appId, string key1, string key2, string key3, string key4)
            {
                // Four-key event; each key keeps its position in the array, so key1 is element 0
                // and key4 is element 3.
                return VAIOImprovement.SubmitEvent(appId, 4, new string[4] { key1, key2, key3, key4 });
            }
            public static int SubmitEventAsync(string appId, string key1, string key2, string key3, string key4)
            {
                return VAIOImprovement.SubmitEventAsync(appId, 4, new string[4] { key1, key2, key3, key4 });
            }


            public static int SubmitEvent(string appId, string key1, string key2, string key3, string key4, string key5)
            {
                // Five-key event, the largest fixed event form; for more keys use the raw Async
                // event overload near the end of the class.
                return VAIOImprovement.SubmitEvent(appId, 5, new string[5] { key1, key2, key3, key4, key5 });
            }
            public static int SubmitEventAsync(string appId, string key1, string key2, string key3, string key4, string key5)
            {
                return VAIOImprovement.SubmitEventAsync(appId, 5, new string[5] { key1, key2, key3, key4, key5 });
            }


            #endregion

        #region Submit Event - MultipleAggregationInterval

            /// <summary>
            /// A trailing int switches these overloads to the library's MAI methods. The compiler
            /// tells them apart from the plain event forms by that int: SubmitEvent("app", "k1")
            /// sends a one-key event, SubmitEvent("app", 60) sends a keyless event with resolution
            /// 60, and SubmitEvent("app", "k1", 60) sends a one-key event with resolution 60.
            /// </summary>
            public static int SubmitEvent(string appId, int resolutionInSeconds)
            {
                // resolutionInSeconds passes through unchanged; zero or negative values are not
                // checked here.
                return VAIOImprovement.SubmitEventMAI(appId, 0, null, resolutionInSeconds);
            }
            public static int SubmitEventAsync(string appId, int resolutionInSeconds)
            {
                return VAIOImprovement.SubmitEventMAIAsync(appId, 0, null, resolutionInSeconds);
            }

            // One key
            public static int SubmitEvent(string appId, string key1, int resolutionInSeconds)
            {
                // One-key MAI event: count 1, a one-element array, then the resolution as the last
                // argument.
                return VAIOImprovement.SubmitEventMAI(appId, 1, new string[] { key1 }, resolutionInSeconds);
            }
            public static int SubmitEventAsync(string appId, string key1, int resolutionInSeconds)
            {
                return VAIOImprovement.SubmitEventMAIAsync(appId, 1, new string[] { key1 }, resolutionInSeconds);
            }


            // Two key
            public static int SubmitEvent(string appId, string key1, string key2, int resolutionInSeconds)
            {
                // Two-key MAI event; the resolution always follows the key array in the MAI calls.
                return VAIOImprovement.SubmitEventMAI(appId, 2, new string[2] { key1, key2 }, resolutionInSeconds);
            }
            public static int SubmitEventAsync(string appId, string key1, string key2, int resolutionInSeconds)
            {
                return VAIOImprovement.SubmitEventMAIAsync(appId, 2, new string[2] { key1, key2 }, resolutionInSeconds);
            }


            // Three key
            public static int SubmitEvent(string appId, string key1, string key2, string key3, int resolutionInSeconds)
            {
                // Three-key MAI event, forwarded with count 3 and the resolution unchanged.
                return VAIOImprovement.SubmitEventMAI(appId, 3, new string[3] { key1, key2, key3 }, resolutionInSeconds);
            }
            public static int SubmitEventAsync(string appId, string key1, string key2, string key3, int resolutionInSeconds)
            {
                return VAIOImprovement.SubmitEventMAIAsync(appId, 3, new string[3] { key1, key2, key3 }, resolutionInSeconds);
            }


            // Four key
            public static int SubmitEvent(string appId, string key1, string key2, string key3, string key4, int resolutionInSeconds)
            {
                return VAIOImprovement.SubmitEventMAI(appId, 4, new string[4] { key1, key2, key3, key4 }, resolutionInSeconds);
            }
            public static int SubmitEventAsync(string appId, string key1, string key2, string key3, string key4, int resolutionInSeconds)
            {
                return VAIOImprovement.SubmitEventMAIAsync(appId, 4, new string[4] { key1, key2, key3, key4 }, resolutionInSeconds);
            }


            // Five key
            public static int SubmitEvent(string appId, string key1, string key2, string key3, string key4, string key5, int resolutionInSeconds)
            {
                // Five-key MAI event, the largest fixed form in this family.
                return VAIOImprovement.SubmitEventMAI(appId, 5, new string[5] { key1, key2, key3, key4, key5 }, resolutionInSeconds);
            }
            public static int SubmitEventAsync(string appId, string key1, string key2, string key3, string key4, string key5, int resolutionInSeconds)
            {
                return VAIOImprovement.SubmitEventMAIAsync(appId, 5, new string[5] { key1, key2, key3, key4, key5 }, resolutionInSeconds);
            }

            /// <summary>
            /// Raw Async MAI event form that takes a caller-built key array. As with the raw stat
            /// overload, keyNum and keyList pass through as given and their agreement is left to
            /// the caller.
            /// </summary>
            [HandleProcessCorruptedStateExceptions]
            public static int SubmitEventMAIAsync(string applicationID, int keyNum, string[] keyList, int resolutionInSeconds)
            {
                return VAIOImprovement.SubmitEventMAIAsync(applicationID, keyNum, keyList, resolutionInSeconds);
            }

    #endregion


        #region Submit Setting
        /// <summary>
        /// Numeric setting overloads start at one key; there is no keyless setting form. The
        /// trailing int is the setting value, which decides binding: SubmitSetting("app", "k1",
        /// "k2", 5) sends a two-key setting with value 5.
        /// </summary>
        public static int SubmitSetting(string appId, string key1, int value)
            {
                return VAIOImprovement.SubmitSetting(appId, 1, new string[] { key1 }, value);
            }
            public static int SubmitSetting(string appId, string key1, string key2, int value)
            {
                return VAIOImprovement.SubmitSetting(appId, 2, new string[] { key1, key2 }, value);
            }

            /// <summary>
            /// Three-key numeric setting; the value travels after the key array in the library
            /// call.
            /// </summary>
            public static int SubmitSetting(string appId, string key1, string key2, string key3, int value)
            {
                return VAIOImprovement.SubmitSetting(appId, 3, new string[] { key1, key2, key3 }, value);
            }

            public static int SubmitSetting(string appId, string key1, string key2, string key3, string key4, int value)
            {
                return VAIOImprovement.SubmitSetting(appId, 4, new string[] { key1, key2, key3, key4 }, value);
            }

            public static int SubmitSetting(string appId, string key1, string key2, string key3, string key4, string key5, int value)
            {
                return VAIOImprovement.SubmitSetting(appId, 5, new string[] { key1, key2, key3, key4, key5 }, value);
            }

            /// <summary>
            /// Async numeric settings mirror the plain ones key for key and call the library's
            /// SubmitSettingAsync.
            /// </summary>
            public static int SubmitSettingAsync(string appId, string key1, int value)
            {
                return VAIOImprovement.SubmitSettingAsync(appId, 1, new string[] { key1 }, value);
            }
            public static int SubmitSettingAsync(string appId, string key1, string key2, int value)
            {
                return VAIOImprovement.SubmitSettingAsync(appId, 2, new string[] { key1, key2 }, value);
            }

            /// <summary>
            /// Three-key Async numeric setting, with count 3 and the value passed unchanged.
            /// </summary>
            public static int SubmitSettingAsync(string appId, string key1, string key2, string key3, int value)
            {
                return VAIOImprovement.SubmitSettingAsync(appId, 3, new string[] { key1, key2, key3 }, value);
            }

            public static int SubmitSettingAsync(string appId, string key1, string key2, string key3, string key4, int value)
            {
                return VAIOImprovement.SubmitSettingAsync(appId, 4, new string[] { key1, key2, key3, key4 }, value);
            }

            /// <summary>
            /// Five-key Async numeric setting, the largest in this family.
            /// </summary>
            public static int SubmitSettingAsync(string appId, string key1, string key2, string key3, string key4, string key5, int value)
            {
                return VAIOImprovement.SubmitSettingAsync(appId, 5, new string[] { key1, key2, key3, key4, key5 }, value);
            }
        #endregion

        #region Submit Setting - MultipleAggregationInterval

        
            /// <summary>
            /// Same shape as the numeric settings with one more trailing int, so the last two ints
            /// are the value and then the resolution: SubmitSetting("app", "k1", 5, 60) sends key
            /// k1, value 5 and resolution 60 to the MAI method. Swapping the two ints still
            /// compiles and sends each number in the other role.
            /// </summary>
            public static int SubmitSetting(string appId, string key1, int value, int resolutionInSeconds)
            {
                return VAIOImprovement.SubmitSettingMAI(appId, 1, new string[] { key1 }, value, resolutionInSeconds);
            }
            public static int SubmitSetting(string appId, string key1, string key2, int value, int resolutionInSeconds)
            {
                return VAIOImprovement.SubmitSettingMAI(appId, 2, new string[] { key1, key2 }, value, resolutionInSeconds);
            }

            /// <summary>
            /// Three-key setting with resolution; the count grows with the keys while the two
            /// trailing ints keep their order.
            /// </summary>
            public static int SubmitSetting(string appId, string key1, string key2, string key3, int value, int resolutionInSeconds)
            {
                return VAIOImprovement.SubmitSettingMAI(appId, 3, new string[] { key1, key2, key3 }, value, resolutionInSeconds);
            }

            public static int SubmitSetting(string appId, string key1, string key2, string key3, string key4, int value, int resolutionInSeconds)
            {
                return VAIOImprovement.SubmitSettingMAI(appId, 4, new string[] { key1, key2, key3, key4 }, value, resolutionInSeconds);
            }

            public static int SubmitSetting(string appId, string key1, string key2, string key3, string key4, string key5, int value, int resolutionInSeconds)
            {
                return VAIOImprovement.SubmitSettingMAI(appId, 5, new string[] { key1, key2, key3, key4, key5 }, value, resolutionInSeconds);
            }

            /// <summary>
            /// Async setting with resolution, forwarded to SubmitSettingMAIAsync with the value and
            /// the resolution in the same order.
            /// </summary>
            public static int SubmitSettingAsync(string appId, string key1, int value, int resolutionInSeconds)
            {
                return VAIOImprovement.SubmitSettingMAIAsync(appId, 1, new string[] { key1 }, value, resolutionInSeconds);
            }
            public static int SubmitSettingAsync(string appId, string key1, string key2, int value, int resolutionInSeconds)
            {
                return VAIOImprovement.SubmitSettingMAIAsync(appId, 2, new string[] { key1, key2 }, value, resolutionInSeconds);
            }

            public static int SubmitSettingAsync(string appId, string key1, string key2, string key3, int value, int resolutionInSeconds)
            {
                return VAIOImprovement.SubmitSettingMAIAsync(appId, 3, new string[] { key1, key2, key3 }, value, resolutionInSeconds);
            }

            public static int SubmitSettingAsync(string appId, string key1, string key2, string key3, string key4, int value, int resolutionInSeconds)
            {
                return VAIOImprovement.SubmitSettingMAIAsync(appId, 4, new string[] { key1, key2, key3, key4 }, value, resolutionInSeconds);
            }

            /// <summary>
            /// Five-key Async setting with resolution, the largest form in this family.
            /// </summary>
            public static int SubmitSettingAsync(string appId, string key1, string key2, string key3, string key4, string key5, int value, int resolutionInSeconds)
            {
                return VAIOImprovement.SubmitSettingMAIAsync(appId, 5, new string[] { key1, key2, key3, key4, key5 }, value, resolutionInSeconds);
            }

        #endregion

        #region Submit Setting - Discrete
        

            /// <summary>
            /// Discrete settings take the value as a string plus an on/off flag. The string-typed
            /// value separates them from the numeric overloads: SubmitSetting("app", "k1", "k2", 5)
            /// binds to the two-key numeric form, while SubmitSetting("app", "k1", "High", true)
            /// binds here with key k1, value High and isOn true.
            /// </summary>
            public static int SubmitSetting(string appId, string key1, string value, bool isOn)
            {
                return VAIOImprovement.SubmitSettingDiscrete(appId, 1, new string[] { key1 }, value, isOn);
            }
            public static int SubmitSetting(string appId, string key1, string key2, string value, bool isOn)
            {
                return VAIOImprovement.SubmitSettingDiscrete(appId, 2, new string[] { key1, key2 }, value, isOn);
            }

            /// <summary>
            /// Three-key discrete setting; the value string and isOn follow the key array in the
            /// library call.
            /// </summary>
            public static int SubmitSetting(string appId, string key1, string key2, string key3, string value, bool isOn)
            {
                return VAIOImprovement.SubmitSettingDiscrete(appId, 3, new string[] { key1, key2, key3 }, value, isOn);
            }

            public static int SubmitSetting(string appId, string key1, string key2, string key3, string key4, string value, bool isOn)
            {
                return VAIOImprovement.SubmitSettingDiscrete(appId, 4, new string[] { key1, key2, key3, key4 }, value, isOn);
            }

            public static int SubmitSetting(string appId, string key1, string key2, string key3, string key4, string key5, string value, bool isOn)
            {
                return VAIOImprovement.SubmitSettingDiscrete(appId, 5, new string[] { key1, key2, key3, key4, key5 }, value, isOn);
            }

            /// <summary>
            /// Async discrete settings mirror the plain ones and call SubmitSettingDiscreteAsync.
            /// </summary>
            public static int SubmitSettingAsync(string appId, string key1, string value, bool isOn)
            {
                return VAIOImprovement.SubmitSettingDiscreteAsync(appId, 1, new string[] { key1 }, value, isOn);
            }
            public static int SubmitSettingAsync(string appId, string key1, string key2, string value, bool isOn)
            {
                return VAIOImprovement.SubmitSettingDiscreteAsync(appId, 2, new string[] { key1, key2 }, value, isOn);
            }

            public static int SubmitSettingAsync(string appId, string key1, string key2, string key3, string value, bool isOn)
            {
                return VAIOImprovement.SubmitSettingDiscreteAsync(appId, 3, new string[] { key1, key2, key3 }, value, isOn);
            }

            public static int SubmitSettingAsync(string appId, string key1, string key2, string key3, string key4, string value, bool isOn)
            {
                return VAIOImprovement.SubmitSettingDiscreteAsync(appId, 4, new string[] { key1, key2, key3, key4 }, value, isOn);
            }

            /// <summary>
            /// Five-key Async discrete setting, the largest in this family.
            /// </summary>
            public static int SubmitSettingAsync(string appId, string key1, string key2, string key3, string key4, string key5, string value, bool isOn)
            {
                return VAIOImprovement.SubmitSettingDiscreteAsync(appId, 5, new string[] { key1, key2, key3, key4, key5 }, value, isOn);
            }

        #endregion

        #region Submit Setting - Discrete - MultipleAggregationInterval
        

            /// <summary>
            /// Discrete setting with resolution: the value string, isOn and then the resolution in
            /// seconds go to SubmitSettingDiscreteMAI in that order. A trailing int after the bool
            /// is what selects this family over the plain discrete one.
            /// </summary>
            public static int SubmitSetting(string appId, string key1, string value, bool isOn, int resolutionInSeconds)
            {
                return VAIOImprovement.SubmitSettingDiscreteMAI(appId, 1, new string[] { key1 }, value, isOn, resolutionInSeconds);
            }
            public static int SubmitSetting(string appId, string key1, string key2, string value, bool isOn, int resolutionInSeconds)
            {
                return VAIOImprovement.SubmitSettingDiscreteMAI(appId, 2, new string[] { key1, key2 }, value, isOn, resolutionInSeconds);
            }

            public static int SubmitSetting(string appId, string key1, string key2, string key3, string value, bool isOn, int resolutionInSeconds)
            {
                return VAIOImprovement.SubmitSettingDiscreteMAI(appId, 3, new string[] { key1, key2, key3 }, value, isOn, resolutionInSeconds);
            }

            public static int SubmitSetting(string appId, string key1, string key2, string key3, string key4, string value, bool isOn, int resolutionInSeconds)
            {
                return VAIOImprovement.SubmitSettingDiscreteMAI(appId, 4, new string[] { key1, key2, key3, key4 }, value, isOn, resolutionInSeconds);
            }

            /// <summary>
            /// Five-key discrete setting with resolution, the largest plain form here.
            /// </summary>
            public static int SubmitSetting(string appId, string key1, string key2, string key3, string key4, string key5, string value, bool isOn, int resolutionInSeconds)
            {
                return VAIOImprovement.SubmitSettingDiscreteMAI(appId, 5, new string[] { key1, key2, key3, key4, key5 }, value, isOn, resolutionInSeconds);
            }

            /// <summary>
            /// Async discrete setting with resolution, forwarded to SubmitSettingDiscreteMAIAsync.
            /// </summary>
            public static int SubmitSettingAsync(string appId, string key1, string value, bool isOn, int resolutionInSeconds)
            {
                return VAIOImprovement.SubmitSettingDiscreteMAIAsync(appId, 1, new string[] { key1 }, value, isOn, resolutionInSeconds);
            }
            public static int SubmitSettingAsync(string appId, string key1, string key2, string value, bool isOn, int resolutionInSeconds)
            {
                return VAIOImprovement.SubmitSettingDiscreteMAIAsync(appId, 2, new string[] { key1, key2 }, value, isOn, resolutionInSeconds);
            }

            public static int SubmitSettingAsync(string appId, string key1, string key2, string key3, string value, bool isOn, int resolutionInSeconds)
            {
                return VAIOImprovement.SubmitSettingDiscreteMAIAsync(appId, 3, new string[] { key1, key2, key3 }, value, isOn, resolutionInSeconds);
            }

            public static int SubmitSettingAsync(string appId, string key1, string key2, string key3, string key4, string value, bool isOn, int resolutionInSeconds)
            {
                return VAIOImprovement.SubmitSettingDiscreteMAIAsync(appId, 4, new string[] { key1, key2, key3, key4 }, value, isOn, resolutionInSeconds);
            }

            /// <summary>
            /// Five-key Async discrete setting with resolution, the last and widest overload of the
            /// setting families.
            /// </summary>
            public static int SubmitSettingAsync(string appId, string key1, string key2, string key3, string key4, string key5, string value, bool isOn, int resolutionInSeconds)
            {
                return VAIOImprovement.SubmitSettingDiscreteMAIAsync(appId, 5, new string[] { key1, key2, key3, key4, key5 }, value, isOn, resolutionInSeconds);
            }

        #endregion


        #region Other
        /// <summary>
        /// Forwards all six strings to the library's upload method in the same order, without
        /// checking or changing them; the int result comes straight from the library.
        /// </summary>
        public static int MiteVelIntelUpload(string applicationId, string path, string uri, string userAgent, string userName, string password)
        {
            return VAIOImprovement.MiteVelIntelUpload(applicationId, path, uri, userAgent, userName, password);
        }

        /// <summary>
        /// Raw Async event form without a resolution. It calls the same library method as the keyed
        /// Async event overloads, but takes keyNum and keyList as given, so pairing them is the
        /// caller's job.
        /// </summary>
        public static int SubmitEventAsync(string applicationID, int keyNum, string[] keyList)
        {
            return VAIOImprovement.SubmitEventAsync(applicationID,keyNum, keyList);
        }
        
        #endregion

        #region Library Management

        /// <summary>
        /// Forwards the application id to the library's Initialize and returns its int. This class
        /// keeps no record of whether it ran, so nothing here stops a submit before Initialize or
        /// after Finalize.
        /// </summary>
        public static int Initialize(string appId)
        {
            return VAIOImprovement.Initialize(appId);
        }
        /// <summary>
        /// The timeout is a uint in milliseconds, so negative values cannot be expressed; 0 passes
        /// through as 0, and what it means is up to the library.
        /// </summary>
        public static int Finalize(string appId, uint timoutInMs)
        {
            return VAIOImprovement.Finalize(appId, timoutInMs);
        }

        #endregion
    }
}
