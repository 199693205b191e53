/*
 * Wraps the Akavache blob caches behind one Location switch, so callers can read, write, replace
 * and clear cached objects in the UserAccount, Secure, InMemory or LocalMachine store.
 * GetOrFetchObject is the main path: it reads the chosen cache, falls back to a caller-supplied
 * fetch on a miss, stores the result, and reports timing and failures through analytics and
 * MessageHandler. Constructing a CacheService starts Akavache and vacuums the stores, and Shutdown
 * flushes them, so Shutdown belongs after all cache work.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Akavache;
using CalvaVio.Forms.Data.Analytics;
using CalvaVio.Forms.Data.Messaging;
using Microsoft.AppCenter.Analytics;
using Refit;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace CalvaVio.Forms.Data.Caching
{
    public class CacheService
    {
        public CacheService(string cacheName, string versionNumber)
        {
            CacheName = cacheName;
            // Startup is static and runs on every construction, so each new instance starts
            // Akavache again under its name and vacuums all caches again.
            Startup(cacheName);
        }

        public string CacheName { get; }

        public static void PrintKeys(Location? location = null)
        {
        }

        static void Startup(string cacheName)
        {
            // Akavache.Registrations.Start sets the application name Akavache stores under, so it
            // has to run before any BlobCache store is used.
            Akavache.Registrations.Start(cacheName);
            PrintKeys();
            // Vacuum drops expired entries, so stale data is gone before the first read.
            Vacuum();
        }

        public static void Shutdown()
        {
            Flush();
        }

        /// <summary>
        /// Returns default(T) instead of throwing on any failure, including cancellation and fetch
        /// errors, so callers must treat default as no data. The same dict collects a "time" entry
        /// and, on failure, an "error" entry, and is sent with the hit, query and ApiException
        /// events.
        /// </summary>
        public static async Task<T> GetOrFetchObject<T>(string key, Location location, Func<Task<T>> fetchFunc, DateTimeOffset? expiration = null, CancellationToken? ct = null)
        {
            var cacheEvent = $"Cache - {key}";
            var queryEvent = $"Query - {key}";
            var errorEvent = $"Error - {key}";
            var dict = new Dictionary<string, string>();

            try
            {
                // A failed fetch below lands in the outer handlers, like any other failure.
                try
                {
                    // Akavache's GetObject throws KeyNotFoundException for a missing or expired
                    // key, which switches to the fetch path; TimeQuery throws before adding
                    // "time", so the fetch's TimeQuery can add it without a duplicate-key error.
                    var value = await TimeQuery(async () => await GetObject<T>(key, location), cacheEvent, dict);

                    // A cancellation here raises OperationCanceledException, which the outer
                    // Exception handler catches, so the cached value is discarded and default is
                    // returned.
                    ct?.ThrowIfCancellationRequested();

                    Microsoft.AppCenter.Analytics.Analytics.TrackEvent(cacheEvent, dict);
                    DependencyService.Get<IADBMobile>().TrackNewRelicBreadCrumb(cacheEvent, dict);

                    return value;
                }
                catch (KeyNotFoundException)
                {
                    var value = await TimeQuery(fetchFunc, queryEvent, dict);
				
                    ct?.ThrowIfCancellationRequested();
                
                    // Only non-default values under a non-empty key are stored: a null reference,
                    // or 0 for an int, is returned but never cached, so the next call fetches
                    // again.
                    if (!string.IsNullOrEmpty(key) && !EqualityComparer<T>.Default.Equals(value, default(T)))
                    {
                        try
                        {
                            // InvalidateObject and InsertObject report and swallow their own
                            // errors, so the catch below sees only the cancellation checks and the
                            // tracking calls; a cancellation at that point still returns the
                            // fetched value.
                            await InvalidateObject<T>(key, location);

                            ct?.ThrowIfCancellationRequested();

                            await InsertObject(key, location, value, expiration);
                        
                            ct?.ThrowIfCancellationRequested();

                            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(queryEvent, dict);
                            DependencyService.Get<IADBMobile>().TrackNewRelicBreadCrumb(queryEvent, dict);
                        }
                        catch (Exception e)
                        {
                            MessageHandler.SendErrorMessage(e);

                            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(errorEvent, dict);
                        }
                    }

                    return value;
                }
            }
            catch (ApiException e)
            {
                MessageHandler.SendErrorMessage(e);

                dict.Add("error", e.Message);

                Microsoft.AppCenter.Analytics.Analytics.TrackEvent(errorEvent, dict);

                return default;
            }
            catch (Exception e)
            {
                MessageHandler.SendErrorMessage(e);

                dict.Add("error", e.Message);

                Microsoft.AppCenter.Analytics.Analytics.TrackEvent(errorEvent);

                return default;
            }
        }

        /// <summary>
        /// Errors go to MessageHandler and are not rethrown, and a location outside the four cases
        /// does nothing.
        /// </summary>
        public static async Task<Unit> InvalidateObject<T>(string key, Location location)
        {
            try
            {
                switch (location)
                {
                    case Location.UserAccount:
                        await BlobCache.UserAccount.InvalidateObject<T>(key);
                        break;
                    case Location.Secure:
                        await BlobCache.Secure.InvalidateObject<T>(key);
                        break;
                    case Location.InMemory:
                        await BlobCache.InMemory.InvalidateObject<T>(key);
                        break;
                    case Location.LocalMachine:
                        await BlobCache.LocalMachine.InvalidateObject<T>(key);
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageHandler.SendErrorMessage(ex);
            }

            return new Unit();
        }

        /// <summary>
        /// Only LocalMachine and InMemory are cleared; any other location returns without touching
        /// a cache, and errors reach the caller.
        /// </summary>
        public static async Task<Unit> InvalidateAll(Location location)
        {
            switch (location)
            {
                case Location.LocalMachine:
                    await BlobCache.LocalMachine.InvalidateAll();
                    break;
                case Location.InMemory:
                    await BlobCache.InMemory.InvalidateAll();
                    break;
            }

            return new Unit();
        }

        public static async Task<Unit> UpdateObject<T>(string key, Location location, T value, DateTimeOffset? expiration = null)
        {
            // Both helpers swallow their errors, so the Cache event below is tracked even when the
            // write failed.
            await InvalidateObject<T>(key, location);
            await InsertObject(key, location, value, expiration);

            Microsoft.AppCenter.Analytics.Analytics.TrackEvent($"Cache - {key}");

            return new Unit();
        }

        /// <summary>
        /// The ArgumentOutOfRangeException for an unknown location is caught by the handler below
        /// like any other error, so callers never see it.
        /// </summary>
        static async Task<Unit> InsertObject<T>(string key, Location location, T value, DateTimeOffset? expiration = null)
        {
            try
            {
                switch (location)
                {
                    case Location.UserAccount:
                        await BlobCache.UserAccount.InsertObject(key, value, expiration);
                        break;
                    case Location.Secure:
                        await BlobCache.Secure.InsertObject(key, value, expiration);
                        break;
                    case Location.InMemory:
                        await BlobCache.InMemory.InsertObject(key, value, expiration);
                        break;
                    case Location.LocalMachine:
                        await BlobCache.LocalMachine.InsertObject(key, value, expiration);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(location), location, null);
                }
            }
            catch (Exception ex)
            {
                MessageHandler.SendErrorMessage(ex);
            }

            return new Unit();
        }

        static async Task<T> GetObject<T>(string key, Location location)
        {
            switch (location)
            {
                case Location.UserAccount:
                    return await BlobCache.UserAccount.GetObject<T>(key);
                case Location.Secure:
                    return await BlobCache.Secure.GetObject<T>(key);
                case Location.InMemory:
                    return await BlobCache.InMemory.GetObject<T>(key);
                case Location.LocalMachine:
                    return await BlobCache.LocalMachine.GetObject<T>(key);
                // An unknown location returns default(T) without throwing, which GetOrFetchObject
                // counts as a cache hit.
                default:
                    return default;
            }
        }

        static async Task<T> TimeQuery<T>(Func<Task<T>> query, string eventName, Dictionary<string, string> dict)
        {
            // Casting to uint lets the subtraction wrap: a start of int.MaxValue-10 (2147483637)
            // and an end of int.MinValue+19 (2147483667 as uint) still give 30 ms.
            var watch = (uint) Environment.TickCount;
            var value = await query();
            var elapsed = (uint) Environment.TickCount - watch;
            var timeSpan = new TimeSpan(0, 0, 0, 0, (int) elapsed);
            // Hours are dropped: 65432 ms formats as 01:05.432, while 3725000 ms (1 h 2 min 5 s)
            // formats as 02:05.000.
            var formatted = $"{timeSpan.Minutes:00}:{timeSpan.Seconds:00}.{timeSpan.Milliseconds:000}";

            // Add throws if "time" is already present, so a dictionary can pass through at most
            // one completed TimeQuery.
            dict.Add("time", formatted);

            return value;
        }

        /// <summary>
        /// Calls are removed unless DEBUG is defined; a null location selects every cache.
        /// </summary>
        [Conditional("DEBUG")]
        static void PrintKeysByCache(Location? location)
        {
            if (location == null || location == Location.LocalMachine)
            {
            }

            if (location == null || location == Location.UserAccount)
            {
            }

            if (location == null || location == Location.Secure)
            {
            }

            if (location == null || location == Location.InMemory)
            {
            }
        }

        [Conditional("DEBUG")]
        static void PrintKeysToDebug(IEnumerable<string> keys, string location)
        {
            // keys must be an IList<string>; any other sequence throws InvalidCastException here.
            if (((IList<string>) keys).Count > 0)
                foreach (var key in keys)
                {
                }
        }

        static void Flush()
        {
            // Each Flush is waited on synchronously, one store after another, so Shutdown returns
            // only after all four stores have written their pending data.
            BlobCache.LocalMachine.Flush().Wait();
            BlobCache.UserAccount.Flush().Wait();
            BlobCache.Secure.Flush().Wait();
            BlobCache.InMemory.Flush().Wait();
        }

        static void Vacuum()
        {
            // Each Vacuum blocks until done, so the constructor returns only after all four stores
            // are vacuumed.
            BlobCache.LocalMachine.Vacuum().Wait();
            BlobCache.UserAccount.Vacuum().Wait();
            BlobCache.Secure.Vacuum().Wait();
            BlobCache.InMemory.Vacuum().Wait();
        }
    }
}
