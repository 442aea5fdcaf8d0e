/*
 * Wraps a host undo block, or a suppression of the host's undo-block check, in a disposable scope.
 * A static stack tracks nesting, and only the outermost scope opened while the host is available
 * touches the host; nested scopes only push and pop. Scopes must be disposed in reverse order of
 * creation, because Release pops whatever is on top. On host major version 17, a cancelled block
 * is closed uncancelled and followed by the host Undo command.
 */
namespace UndoScopes {
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using VegasHost;
    
    
    /// <summary>
    ///Automatically starts and disposes <see cref="UndoBlock" />.
    ///</summary>
    internal class UndoScope : App.Io.Sessions.IMediaSession, System.IDisposable {
        
        /// <summary>
        /// Shared by every scope and not locked; it records only nesting depth, since Release pops
        /// without checking which scope is on top.
        /// </summary>
        private static readonly System.Collections.Generic.Stack<App.Io.Sessions.IMediaSession> scopes;
        
        /// <summary>
        /// Counter key passed to ProjectStore.Increment each time the version-17 cancel path runs.
        /// </summary>
        private static readonly System.Guid undoGuid;
        
        private ScriptPortal.Vegas.UndoBlock undoBlock;
        
        private readonly bool isVegasUndo;
        
        private readonly bool isVegasSuppress;
        
        private readonly string actionName;
        
        /// <summary>
        ///Initializes a new instance of the <see cref="UndoScope" /> class.
        ///</summary>
        /// <param name="suppress">Initializes the suppression mode.</param>
        /// <param name="name">Initializes the name of the operation.</param>
        /// <param name="cancel">Initializes the cancellation mode.</param>
        public UndoScope(bool suppress, string name, bool cancel) {
            hk.ErrorLogger.Log(((string)(du.StringTable.UndoOpenLogText())), new object[] {
                        (suppress ? du.StringTable.YesText() : du.StringTable.NoText()),
                        (cancel ? du.StringTable.YesText() : du.StringTable.NoText()),
                        ado.StringHelper.Quote(name)});
            this.isVegasSuppress = suppress;
            this.actionName = name;
            // Only the first scope, opened while the host is available, creates a block or
            // suppression; nested scopes leave isVegasUndo false.
            if (((UndoScope.scopes.Count == 0) 
                        && VegasHost.VegasState.IsHostAvailable)) {
                this.isVegasUndo = true;
                if (suppress) {
                    // Suppression mode creates no UndoBlock. Release relies on isVegasSuppress to
                    // avoid touching the null undoBlock.
                    ScriptPortal.Vegas.Vegas.COM.SuppressUndoBlockCheck(true);
                }
                else {
                    // The legacy setting, or a host major version below 13, uses the UndoBlock
                    // constructor that takes no project.
                    if ((VegasHost.VegasState.UseLegacyUndo || (Versioning.VersionInfo.AssemblyVersion.Major < 13))) {
                        this.undoBlock = new ScriptPortal.Vegas.UndoBlock(name);
                    }
                    else {
                        this.undoBlock = new ScriptPortal.Vegas.UndoBlock(VegasHost.VegasState.CurrentProject, name);
                    }
                    // With Cancel set, the block's changes are rolled back when it is disposed; on
                    // major version 17, Release does this in its own way.
                    this.undoBlock.Cancel = cancel;
                }
            }
            // Pushed whether or not a host block was made, so the stack depth always equals the
            // number of open scopes.
            UndoScope.scopes.Push(this);
        }
        
        /// <summary>
        ///Cleans up this instance.
        ///</summary>
        public void Dispose() {
            // Delegates to the nested Disposer; calling it twice on an outer non-suppressed scope
            // fails, because undoBlock is null after the first call.
            UndoScope.Disposer.Release(this);
        }
        
        static UndoScope() {
            scopes = new System.Collections.Generic.Stack<App.Io.Sessions.IMediaSession>();
            undoGuid = new System.Guid(((string)(du.StringTable.UndoGuidText())));
        }

        internal class Disposer {
            
            public Disposer() {
            }

            internal static void Release(object e) {
                hk.ErrorLogger.Log(((string)(du.StringTable.UndoCloseLogText())));
                if (((UndoScope)(e)).isVegasUndo) {
                    if (((UndoScope)(e)).isVegasSuppress) {
                        ScriptPortal.Vegas.Vegas.COM.SuppressUndoBlockCheck(false);
                    }
                    else {
                        // For example, on major 17 with Cancel true: the block is closed
                        // uncancelled, the counter under undoGuid rises by 1, and then the host
                        // Undo command runs. On other versions, Cancel is left for the host to
                        // apply.
                        bool undoWasCanceled = (((UndoScope)(e)).undoBlock.Cancel 
                                    && (Versioning.VersionInfo.AssemblyVersion.Major == 17));
                        if (undoWasCanceled) {
                            ((UndoScope)(e)).undoBlock.Cancel = false;
                            abh.ProjectStore.Increment(UndoScope.undoGuid, 1);
                        }
                        ((UndoScope)(e)).undoBlock.Dispose();
                        ((UndoScope)(e)).undoBlock = null;
                        // Must come after Dispose, so that the just-closed block is the step the
                        // Undo command reverts.
                        if (undoWasCanceled) {
                            VegasHost.VegasState.RunCommand(App.Encoding.Codepages.Codepage.Undo, true);
                        }
                    }
                }
                // Pops only when the stack has entries, so Release never throws from Pop.
                if ((UndoScope.scopes.Count > 0)) {
                    UndoScope.scopes.Pop();
                }
            }
        }
    }
}
