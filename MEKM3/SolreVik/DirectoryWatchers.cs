using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace SolreVik {
    /// <summary>
    /// Überwacht Verzeichnisse auf Änderungen (Neue Files, veränderte Files).
    /// 
    /// Für jedes Directory kann ein FileSystemWatcher eingerichtet werden.
    /// Alle Events werden an das Event "Changed" weitergeleitet.
    /// Sobald die Events eintreffen, wird geprüft, ob das File bereits von einem anderen Prozess (für exklusiv Zugriff)
    /// geöffnet ist. Ist diese der Fall, wird der Zugriff einige Sekunden vorübergehend verweigert.
    /// Dadurch kann erreicht werden, dass z.B. MEKMs, welche noch geöffnet und gesperrt sind, nicht frühzeitig an 
    /// irgendwelche weiterverarbeitende Module gelangen.
    /// 
    /// Die erkannten, aber noch nicht freigeschalteten Downlaods, werden in einer Queue abgelegt.
    /// In kurzen Intervallen wird geprüft, ob sich die Downloads aus der Queue bereits freischalten lassen.
    /// Daher ist das Abhandeln der Queue in einem Event der ersten Benachrichtigungen nicht vorzunehmen, weil sonst keine Sperrung
    /// zustande kommen kann.
    /// </summary>
    public class DirectoryWatchers : IDisposable
    {
        #region public classes
        /// <summary>
        /// Payload of the Changed event: the full path of a file that has been watched, dequeued
        /// and could be opened exclusively, or that threw UnauthorizedAccessException on that
        /// attempt.
        /// </summary>
        public class FileChangedEventArgs : EventArgs
        {
            #region public properties
            public readonly string Path;
            #endregion
            #region ctor
            public FileChangedEventArgs(string Path)
            {
                this.Path = Path;
            }
            #endregion

            #region public methods
            public override string ToString() {
                return Path;
            }
            #endregion
        }
        #endregion

        #region EventHandler
        public event EventHandler<FileChangedEventArgs> Changed;
        #endregion
        #region members

        /// <summary>
        /// Keyed by the directory string exactly as passed in, so the same folder spelled two ways
        /// gets two watchers.
        /// </summary>
        Dictionary<string, FileSystemWatcher> watchers = new Dictionary<string, FileSystemWatcher>();
        object syncWatchers = new object();

        /// <summary>
        /// Files seen but not yet handed on. A path is in here at most once, so bursts of
        /// Created/Changed events for one file collapse into one entry.
        /// </summary>
        Queue<string> changesQueue = new Queue<string>();       // contains full pathes
        /// <summary>
        /// Copy of changesQueue.Count, written only under syncQueue, so the timer loop can test it
        /// without taking the lock.
        /// </summary>
        volatile int changesQueueCount;
        object syncQueue = new object();
        /// <summary>
        /// One-shot timer, never periodic. It is null when nothing is pending, and it is re-armed
        /// or disposed only under syncTimer.
        /// </summary>
        Timer timer;
        object syncTimer = new object();
        #endregion
        #region ctor
        public DirectoryWatchers() {
        }
        #endregion
        #region public methodss


        /// <summary>
        /// Unlike RemoveDirectoryWatcher, this walks watchers without syncWatchers. Call it only
        /// after adding and removing watchers has stopped.
        /// </summary>
        public void Dispose() {
            foreach (FileSystemWatcher watcher in watchers.Values) {
                watcher.Created -= watcher_Changed;
                watcher.Changed -= watcher_Changed;
                watcher.Dispose();
            }
            watchers.Clear();

            lock(syncQueue) {
                changesQueue.Clear();
                changesQueueCount =0;
            }

            // After this, a callback already running still sees timer == null at its end. It then
            // neither re-arms nor disposes the timer, so no new round starts.
            lock (syncTimer) {
                if (timer != null) {
                    timer.Dispose();
                    timer = null;
                }
            }

        }


        /// <summary>
        /// Durchsucht die konfigurierten Verzeichnisse zu Beginn (Service-Start/Sync-Neustart) nach neuen Files
        /// </summary>
        public void ScanAll() {
            foreach (KeyValuePair<string, FileSystemWatcher> watcher in watchers) {
                // A null filter (the one-argument AddDirectoryWatcher) makes Directory.GetFiles
                // throw ArgumentNullException.
                foreach (string file in Directory.GetFiles(watcher.Key, watcher.Value.Filter)) {

                    AddToQueue(file);
                    lock (syncTimer) {
                        if (timer == null) {
                            // Due time 0 runs the first check at once. If a watcher event already
                            // created the timer, the existing schedule is left alone.
                            timer = new Timer(timer_Callback, null, 0, Timeout.Infinite);
                        }
                    }


                }
            }
        }
        

        public void AddDirectoryWatcher(string dir) {
            AddDirectoryWatcher(dir, null);
        }
        public void AddDirectoryWatcher(string dir, string filterString) {
            lock (syncWatchers) {
                if (!watchers.ContainsKey(dir)) {
                    // A null or blank filter uses the FileSystemWatcher default, which matches
                    // every file.
                    FileSystemWatcher watcher =   string.IsNullOrWhiteSpace(filterString)
                                                    ? new FileSystemWatcher(dir)
                                                    : new FileSystemWatcher(dir, filterString);
                    // LastWrite is included so a file that is still being written raises Changed
                    // again. Each such event re-adds the file and pushes the check back.
                    watcher.NotifyFilter = NotifyFilters.FileName
                                            | NotifyFilters.DirectoryName
                                            | NotifyFilters.LastWrite;

                    watcher.IncludeSubdirectories = false;
                    watcher.Created += watcher_Changed;
                    watcher.Changed += watcher_Changed;
                    // Events can arrive from here on, even before the watcher is in the
                    // dictionary, because the handler does not read the dictionary.
                    watcher.EnableRaisingEvents = true;
                    watchers.Add(dir, watcher);
                }
            }
        }

        /// <summary>
        /// Entries already queued from this directory stay queued and are still checked and handed
        /// on.
        /// </summary>
        public void RemoveDirectoryWatcher(string dir) {
            lock (syncWatchers) {
                if (watchers.ContainsKey(dir)) {
                    FileSystemWatcher watcher = watchers[dir];
                    watcher.Created -= watcher_Changed;
                    watcher.Changed -= watcher_Changed;
                    watcher.Dispose();
                    watchers.Remove(dir);
                }
            }
        }
        #endregion
        #region private methods
        /// <summary>
        /// Fügt einen Pfadname zur Queue der noch nicht verfügbaren Files auf thread-sichere Weise hinzu
        /// </summary>
        private void AddToQueue(string Path) {
            lock (syncQueue) {
                // Queue.Contains is a linear scan, so each add costs O(n) in the number of pending
                // files.
                if (!changesQueue.Contains(Path)) {
                    changesQueue.Enqueue(Path);
                }
                changesQueueCount = changesQueue.Count;

            }
        }
        /// <summary>
        /// Notifiziert, dass ein neues File in einem der überwachten Directories aufgetreten ist
        /// Dieses File wird (thread-sicher) einer Queue hinzugefügt, und bei Bedarf ein Fileprüfungstimer gestartet / reaktiviert
        /// </summary>
        void watcher_Changed(object sender, FileSystemEventArgs e) {
            AddToQueue(e.FullPath);
            lock (syncTimer) {
                if (timer == null) {
                    // The 10 ms delay lets a quick series of events for one file collapse into a
                    // single check.
                    timer = new Timer(timer_Callback, null, 10, Timeout.Infinite);
                }
                else {
                    // Each new event pushes the next check back by 10 ms, so a steady stream of
                    // writes keeps delaying the check.
                    timer.Change(10, Timeout.Infinite);
                }
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. It drains the whole queue in one pass, and every file that
        /// is still locked goes back in for a retry 2 s later.
        /// </summary>
        private void timer_Callback(object state) {
            List<string> failedFiles = new List<string>();

            // The loop condition reads the cached count, so files added by watchers during the
            // pass are handled in the same pass.
            do { // while (changesQueueCount > 0)

                // get first queue element
                string file = null;
                lock (syncQueue) {
                    if (changesQueue.Count > 0) {
                        file = changesQueue.Dequeue();
                    }
                    changesQueueCount = changesQueue.Count;
                }

                if (file != null) {
                    bool lockSucceeded = false;
                    try {
                        // if queue element is a folder, no need to check
                        if ((File.GetAttributes(file) & System.IO.FileAttributes.Directory) == FileAttributes.Directory) {
                            // In a do-while, continue jumps to the while test, so this skips the
                            // file without ending the loop.
                            continue;
                        }
                        FileInfo inf = new FileInfo(file);

                        if (inf.Exists) {
                            // ReadWrite with FileShare.None fails with IOException while any other
                            // handle is open. The stream is closed at once because only the open
                            // has to succeed.
                            using (FileStream fStream = inf.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None)) {
                                // success !
                                lockSucceeded = true;
                            }
                        }
                    }
                    catch (IOException) {
                        // exclusive lock not succeeded !
                        lockSucceeded = false;
                    }
                    catch (UnauthorizedAccessException) {
                        // no need to lock due to directory
                        lockSucceeded = true;
                    }

                    // A file that no longer exists (inf.Exists false) is never handed on and is
                    // kept for retry. It is dropped during the re-enqueue below.
                    if (lockSucceeded) {
                        // success
                        OnChanged(file);
                    }
                    else {
                        // save files with exclusive lock failed, to queue it later
                        failedFiles.Add(file);
                    }
                }
            } while (changesQueueCount > 0);

            // append files with exclusive lock failed back to queue
            if (failedFiles.Count > 0) {

                lock (syncQueue) {
                    foreach (var failedFile in failedFiles) {

                        // Failed files that have disappeared in the meantime are dropped here, so
                        // a deleted file is not retried forever.
                        if (!File.Exists(failedFile)) {
                            continue;
                        }

                        if (!changesQueue.Contains(failedFile)) {
                            changesQueue.Enqueue(failedFile);
                        }
                    }
                    changesQueueCount = changesQueue.Count;
                }
            }

            // reactivate timer for retry
            lock (syncTimer) {
                if (timer != null) {
                    if (changesQueueCount > 0) {
                        // 2 s gap between retries while any file is still locked.
                        timer.Change(2000, Timeout.Infinite);
                    }
                    else {
                        // The next event or ScanAll creates a new timer when the queue fills
                        // again.
                        timer.Dispose();
                        timer = null;
                    }
                }
            }
        }



        /// <summary>
        /// Eventmethode, welche bei neuen Files aufgerufen wird.
        /// </summary>
        protected virtual void OnChanged(string Path) {
            // Raised on the timer thread, never on a FileSystemWatcher thread. Handlers run one
            // after another, so a slow handler holds up the rest of the queue.
            FileChangedEventArgs e = new FileChangedEventArgs(Path);
            EventHandler<FileChangedEventArgs> handler = Changed;
            if (handler != null) {
                handler(this, e);
            }
        }

        #endregion

    }
}
