using DeskFine.Core.Services;

namespace DeskFine.App.Services;

/// <summary>
/// Cached filesystem status lookups for rendering and layout paths. The actual work runs once
/// per refresh cycle, off the render path, and the read-path accessors below return cached
/// results. Rendering may briefly trust data that is one cycle older than the last refresh.
/// This is the intended trade-off: a stale value is better than a dead grid.
/// </summary>
public static class PathStatusCache
{
    private readonly record struct Entry(bool IsMissing, bool ExistsOnDisk, bool IsExpandableFolder);

    private static Dictionary<string, Entry> _cache = new(StringComparer.OrdinalIgnoreCase);
    private static readonly object CacheLock = new();
    private static volatile IReadOnlyList<string> _targets = [];
    private static bool _refreshing;
    private static Task _refreshTask = Task.CompletedTask;

    /// <summary>
    /// Reads the cached status for <paramref name="path"/>. If the path has not been seen yet
    /// (for example right after an item change, before the next refresh), the status is computed
    /// synchronously and then cached, so later callers in the same render pass hit the cache.
    /// </summary>
    public static bool IsMissing(string path) => Get(path).IsMissing;

    /// <summary>Cached counterpart to <see cref="DeskFine.Core.Services.PathStatus.ExistsOnDisk"/>.</summary>
    public static bool ExistsOnDisk(string path) => Get(path).ExistsOnDisk;

    /// <summary>Cached counterpart to <see cref="DeskFine.Core.Services.PathStatus.IsExpandableFolder"/>.</summary>
    public static bool IsExpandableFolder(string path) => Get(path).IsExpandableFolder;

    /// <summary>
    /// Replaces the set of paths whose status is evaluated during <see cref="Refresh"/> and
    /// starts an off-thread re-evaluation. Returns the task that drives the refresh, so callers
    /// can await the new cache state.
    /// </summary>
    public static Task Reload(IEnumerable<string> paths)
    {
        // Duplicates are removed with the same case-insensitive comparer the cache uses, so each
        // key is checked once per pass.
        var targets = paths.Where(static path => !string.IsNullOrWhiteSpace(path)).Distinct(StringComparer.OrdinalIgnoreCase).ToList();

        lock (CacheLock)
        {
            _targets = targets;
        }

        return Refresh();
    }

    /// <summary>
    /// Recomputes the cache for the current target set on a background thread. It keeps looping
    /// while the target set changes, so a <see cref="Reload"/> that arrives mid-pass is still
    /// applied. Concurrent callers share the in-flight task instead of starting more scans. Returns
    /// that shared task so callers can await completion.
    /// </summary>
    public static Task Refresh()
    {
        lock (CacheLock)
        {
            // Callers during a pass share the running task instead of starting another scan.
            if (_refreshing)
                return _refreshTask;

            _refreshing = true;

            // The task is stored before the lock is released, so a caller that sees the flag gets this
            // pass's task; the pass needs the lock to clear the flag, so it cannot finish first.
            _refreshTask = Task.Run(() =>
            {
                var done = false;
                try
                {
                    while (!done)
                    {
                        // The list is only ever replaced, never mutated, so iterating this snapshot
                        // outside the lock is consistent.
                        var snapshotTargets = _targets;
                        var fresh = new Dictionary<string, Entry>(StringComparer.OrdinalIgnoreCase);

                        foreach (var path in snapshotTargets)
                        {
                            fresh[path] = Check(path);
                        }

                        lock (CacheLock)
                        {
                            // Reload always stores a new list, so a changed reference means the
                            // targets changed mid-pass; the stale result is discarded and the loop
                            // scans again.
                            if (ReferenceEquals(snapshotTargets, _targets))
                            {
                                // The whole dictionary is swapped, so entries that Get added for paths
                                // outside the target set are dropped here.
                                _cache = fresh;
                                _refreshing = false;
                                done = true;
                            }
                        }
                    }
                }
                finally
                {
                    // If Check throws, the flag is still cleared so a later Refresh can start; the
                    // exception surfaces through the returned task.
                    if (!done)
                    {
                        lock (CacheLock)
                        {
                            _refreshing = false;
                        }
                    }
                }
            });

            return _refreshTask;
        }
    }

    private static Entry Get(string path)
    {
        // Blank paths are never cached, matching Reload, which filters them out of the targets.
        if (string.IsNullOrWhiteSpace(path))
            return Check(path);

        lock (CacheLock)
        {
            if (_cache.TryGetValue(path, out var cached))
                return cached;
        }

        // The disk check runs outside the lock so slow I/O does not block other readers; two
        // callers may compute the same path, and the last write wins.
        var computed = Check(path);

        lock (CacheLock)
        {
            _cache[path] = computed;
        }

        return computed;
    }

    private static Entry Check(string path) => new(
        PathStatus.IsMissing(path),
        PathStatus.ExistsOnDisk(path),
        PathStatus.IsExpandableFolder(path));
}
