/*
 * Collects transformed copies of graphics paths for each owning ElementContainer and paints them
 * as translucent overlays. Each owner gets one PathGroup, found by reference and created on first
 * use. Render(owner, path, matrix) adds a copy to that group's pending list, while Prepare,
 * through RemoveOwner, commits the group: it discards the previously committed paths and makes the
 * pending ones committed. Render(graphics) then paints committed paths red and pending ones green
 * under an identity transform, and Bounds reports a padded box around them all; Dispose releases
 * every path held.
 */
namespace DravoTec.WinForms.Gauge.Tree
{
        using System;
        using System.Collections;
        using System.Drawing;
        using System.Drawing.Drawing2D;
        using SysaVo.WinForms.Internal;

    internal class PathCache : IRenderableNode, IDisposable
        {
                /// <summary>
                /// PathGroup entries, one per owner, because CreateGroup is only called after
                /// FindGroup finds no match.
                /// </summary>
                private ArrayList groups;

                public PathCache()
                {
                        this.groups = new ArrayList();
                        return;
                }


                void IRenderableNode.Prepare(ElementContainer owner)
                {
                        // Each preparation pass for an owner promotes what was drawn in the last
                        // pass to committed and starts an empty pending list; an owner seen for
                        // the first time just gets an empty group.
                        this.RemoveOwner(owner);
                        return;
                }


                bool IRenderableNode.IsEmpty
                {
                        // Reports IsLocked, which returns false, so the node never reports itself
                        // empty.
                        get { return this.IsLocked; }
                }


                public void Dispose()
                {
                        foreach (PathGroup group in this.groups)
                        {
                                group.Dispose();
                        }
                        // Clearing after disposal leaves no groups, so a later Render or Bounds
                        // works on an empty cache.
                        this.groups.Clear();
                        return;
                }

                public void Render(IGraphicsEx graphics)
                {
                        object state = graphics.Save();
                        // The stored paths were already moved into their final coordinates by the
                        // matrix given to Render(owner, path, matrix), so the drawing transform is
                        // reset to identity to avoid transforming them twice; the saved state
                        // brings the old transform back afterwards.
                        Matrix matrix1 = new Matrix();
                        matrix1.Reset();
                        graphics.Transform = matrix1;
                        // Both brushes use alpha 100 of 255, so overlapping shapes stay visible;
                        // committed paths are red, pending ones green.
                        Brush committedBrush = new SolidBrush(Color.FromArgb(100, Color.Red));
                        Brush pendingBrush = new SolidBrush(Color.FromArgb(100, Color.Green));
                        foreach (PathGroup group in this.groups)
                        {
                                foreach (GraphicsPath path1 in group.GetCommittedPaths())
                                {
                                        graphics.PaintPath(committedBrush, null, path1);
                                }
                                // Pending paths paint after the committed ones of the same group,
                                // so they appear on top where the two overlap.
                                foreach (GraphicsPath path2 in group.GetPendingPaths())
                                {
                                        graphics.PaintPath(pendingBrush, null, path2);
                                }
                        }
                        graphics.Restore(state);
                        committedBrush.Dispose();
                        pendingBrush.Dispose();
                        return;
                }

                public void Render(ElementContainer owner, GraphicsPath path, Matrix matrix)
                {
                        PathGroup group = this.FindGroup(owner);
                        if (group == null)
                        {
                                group = this.CreateGroup(owner);
                        }
                        // Cloning lets Transform change a copy and leaves the caller's path
                        // untouched; the group owns the clone and disposes it on a later Commit or
                        // on Dispose.
                        GraphicsPath path1 = (GraphicsPath) path.Clone();
                        path1.Transform(matrix);
                        group.AddPendingPath(path1);
                        return;
                }

                private PathGroup FindGroup(ElementContainer owner)
                {
                        foreach (PathGroup group in this.groups)
                        {
                                // Owners match by reference, not by Equals; the search is linear
                                // over all groups and returns null when none matches.
                                if ((object) group.GetOwner() == (object) owner)
                                {
                                        return group;
                                }
                        }
                        return null;
                }

                private PathGroup CreateGroup(ElementContainer owner)
                {
                        PathGroup group = new PathGroup(owner);
                        this.groups.Add(group);
                        return group;
                }

                public void RemoveOwner(ElementContainer owner)
                {
                        PathGroup group = this.FindGroup(owner);
                        if (group == null)
                        {
                                this.CreateGroup(owner);
                                return;
                        }
                        // Commit on an existing group disposes its committed paths and promotes
                        // the pending list in their place.
                        this.FindGroup(owner).Commit();
                        return;
                }

                public bool IsLocked
                {
                        get
                        {
                                return false;
                        }
                }

                /// <summary>
                /// Unions the bounding boxes of every committed and pending path, rounds each value
                /// up, and pads 10 pixels on every side; for a union at X 3.2, Y 5, width 40.5 and
                /// height 20, the result is X -6, Y -5, width 61, height 40.
                /// </summary>
                public Rectangle Bounds()
                {
                        GraphicsPath path1 = new GraphicsPath();
                        foreach (PathGroup group in this.groups)
                        {
                                foreach (GraphicsPath path2 in group.GetCommittedPaths())
                                {
                                        path1.AddRectangle(path2.GetBounds());
                                }
                                foreach (GraphicsPath path3 in group.GetPendingPaths())
                                {
                                        path1.AddRectangle(path3.GetBounds());
                                }
                        }
                        RectangleF ef1 = path1.GetBounds();
                        path1.Dispose();
                        return new Rectangle(new Point((int) Math.Ceiling((double) ef1.X) - 10, (int) Math.Ceiling((double) ef1.Y) - 10), new Size((int) Math.Ceiling((double) ef1.Width) + 20, (int) Math.Ceiling((double) ef1.Height) + 20));
                }

                private class PathGroup : IDisposable
                {
                        private readonly ElementContainer owner;
                        /// <summary>
                        /// Both lists stay null until first needed; the getters turn null into an
                        /// empty array.
                        /// </summary>
                        private ArrayList committedPaths;
                        private ArrayList pendingPaths;

                        public PathGroup(ElementContainer owner)
                        {
                                this.owner = owner;
                                return;
                        }

                        public void Dispose()
                        {
                                // Disposes the paths in both lists but leaves the lists themselves
                                // in place.
                                if (this.committedPaths != null)
                                {
                                        foreach (GraphicsPath path1 in this.committedPaths)
                                        {
                                                path1.Dispose();
                                        }
                                }
                                if (this.pendingPaths != null)
                                {
                                        foreach (GraphicsPath path2 in this.pendingPaths)
                                        {
                                                path2.Dispose();
                                        }
                                }
                                return;
                        }

                        public ElementContainer GetOwner()
                        {
                                return this.owner;
                        }

                        public GraphicsPath[] GetCommittedPaths()
                        {
                                if (this.committedPaths == null)
                                {
                                        return new GraphicsPath[0];
                                }
                                // ToArray copies the references into a fresh array, so the
                                // caller's loop is unaffected if the list changes, but the paths
                                // themselves are shared.
                                return (GraphicsPath[]) this.committedPaths.ToArray(typeof(GraphicsPath));
                        }

                        public GraphicsPath[] GetPendingPaths()
                        {
                                if (this.pendingPaths == null)
                                {
                                        return new GraphicsPath[0];
                                }
                                return (GraphicsPath[]) this.pendingPaths.ToArray(typeof(GraphicsPath));
                        }

                        public void AddPendingPath(GraphicsPath path)
                        {
                                if (this.pendingPaths == null)
                                {
                                        this.pendingPaths = new ArrayList();
                                }
                                this.pendingPaths.Add(path);
                        }

                        public void Commit()
                        {
                                if (this.committedPaths != null)
                                {
                                        foreach (GraphicsPath path3 in this.committedPaths)
                                        {
                                                path3.Dispose();
                                        }
                                }
                                // The pending list, null if nothing was ever added, becomes the
                                // committed list, and a new empty pending list begins; for a group
                                // with 2 committed and 3 pending paths, the 2 are disposed and the
                                // 3 become committed.
                                this.committedPaths = this.pendingPaths;
                                this.pendingPaths = new ArrayList();
                                return;
                        }
                }
        }
}
