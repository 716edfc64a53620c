// Part of the SautinSoft.Document stand-in (see Document.cs): the mail merge.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SautinSoft.Document.MailMerging
{
    public interface IMailMergeDataSource
    {
        /// <summary>The region this source fills (RangeStart:Name ... RangeEnd:Name).</summary>
        string Name { get; }
        bool MoveNext();
        bool TryGetValue(string valueName, out object value);
        IMailMergeDataSource GetChildDataSource(string sourceName);
    }

    [Flags]
    public enum MailMergeClearOptions
    {
        None = 0,
        RemoveEmptyParagraphs = 1,
        RemoveUnusedRegions = 2,
        RemoveUnusedFields = 4
    }

    public class FieldMergingEventArgs : EventArgs
    {
        internal FieldMergingEventArgs(DocumentCore document, Field field, object value, bool found)
        {
            Document = document;
            Field = field;
            Value = value;
            IsValueFound = found;
        }

        public DocumentCore Document { get; }
        public Field Field { get; }
        public string FieldName => Field.Name;
        public object Value { get; }
        public bool IsValueFound { get; }
        /// <summary>What replaces the field, when the handler sets it.</summary>
        public Inline Inline { get; set; }
    }

    public class MailMerge
    {
        private readonly DocumentCore _document;

        internal MailMerge(DocumentCore document) { _document = document; }

        public MailMergeClearOptions ClearOptions { get; set; }

        public event EventHandler<FieldMergingEventArgs> FieldMerging;

        /// <summary>The names of the merge fields, in document order (region markers included).</summary>
        public IEnumerable<string> GetMergeFieldNames() =>
            _document.Paragraphs.SelectMany(p => p.Inlines).OfType<Field>().Select(f => f.Name);

        /// <summary>
        /// Merges the source: its region repeats per record; without such a region the fields outside
        /// regions take the first record's values.
        /// </summary>
        public void Execute(IMailMergeDataSource dataSource)
        {
            bool merged = false;
            foreach (Section section in _document.Sections)
                merged |= MergeRegion(section.Blocks, dataSource);
            if (!merged && dataSource.MoveNext())
                foreach (Section section in _document.Sections)
                    MergeFields(section.Blocks, dataSource);
            Clear();
        }

        /// <summary>Merges an object (its properties are the values) or each object of a sequence.</summary>
        public void Execute(object data)
        {
            if (data is IMailMergeDataSource source)
            {
                Execute(source);
                return;
            }
            IEnumerable records = data as IEnumerable;
            if (records == null || data is string)
                records = new[] { data };
            Execute(new ObjectSource(records.Cast<object>().ToList()));
        }

        private static bool IsStart(Field f, string name) => f.Name == "RangeStart:" + name || f.Name == "TableStart:" + name;
        private static bool IsEnd(Field f, string name) => f.Name == "RangeEnd:" + name || f.Name == "TableEnd:" + name;
        private static string StartName(Field f) =>
            f.Name.StartsWith("RangeStart:") || f.Name.StartsWith("TableStart:") ? f.Name.Substring(f.Name.IndexOf(':') + 1) : null;

        private static int Find(List<Block> blocks, int from, Func<Field, bool> match)
        {
            for (int i = from; i < blocks.Count; i++)
                if (blocks[i] is Paragraph p && p.Inlines.OfType<Field>().Any(match))
                    return i;
            return -1;
        }

        /// <summary>Repeats the paragraphs of the region of source.Name once per record; false when there is no such region.</summary>
        private bool MergeRegion(List<Block> blocks, IMailMergeDataSource source)
        {
            int start = Find(blocks, 0, f => IsStart(f, source.Name));
            if (start < 0) return false;
            int end = Find(blocks, start, f => IsEnd(f, source.Name));
            if (end < 0) return false;
            List<Block> region = blocks.GetRange(start, end - start + 1);
            blocks.RemoveRange(start, end - start + 1);
            int at = start;
            while (source.MoveNext())
            {
                List<Block> copy = region.Select(b => (Block)b.CloneTo(_document)).ToList();
                foreach (Paragraph p in copy.OfType<Paragraph>())
                    p.HadFields |= p.Inlines.RemoveAll(i => i is Field f && (IsStart(f, source.Name) || IsEnd(f, source.Name))) > 0;
                // nested regions first, with the record's child sources; a merged region leaves other
                // paragraphs at i, so i is looked at again
                for (int i = 0; i < copy.Count;)
                {
                    string child = copy[i] is Paragraph p ? p.Inlines.OfType<Field>().Select(StartName).FirstOrDefault(n => n != null) : null;
                    IMailMergeDataSource childSource = child == null ? null : source.GetChildDataSource(child);
                    if (childSource == null || !MergeRegion(copy, childSource))
                        i++;
                }
                MergeFields(copy, source);
                blocks.InsertRange(at, copy);
                at += copy.Count;
            }
            return true;
        }

        /// <summary>Replaces the fields outside regions with the record's values.</summary>
        private void MergeFields(List<Block> blocks, IMailMergeDataSource source)
        {
            int depth = 0;
            foreach (Paragraph p in blocks.OfType<Paragraph>())
            {
                for (int i = 0; i < p.Inlines.Count; i++)
                {
                    if (!(p.Inlines[i] is Field field)) continue;
                    if (StartName(field) != null) { depth++; continue; }
                    if (field.Name.StartsWith("RangeEnd:") || field.Name.StartsWith("TableEnd:")) { depth--; continue; }
                    if (depth > 0) continue;
                    bool found = source.TryGetValue(field.Name, out object value);
                    var args = new FieldMergingEventArgs(_document, field, value, found);
                    FieldMerging?.Invoke(this, args);
                    Inline result = args.Inline ?? (found ? new Run(_document, Convert.ToString(value), field.CharacterFormat.Clone()) : null);
                    if (result == null) continue;
                    p.Inlines[i] = result;
                    p.HadFields = true;
                }
            }
        }

        private void Clear()
        {
            foreach (Section section in _document.Sections)
            {
                List<Block> blocks = section.Blocks;
                if (ClearOptions.HasFlag(MailMergeClearOptions.RemoveUnusedRegions))
                {
                    int start;
                    while ((start = Find(blocks, 0, f => StartName(f) != null)) >= 0)
                    {
                        string name = StartName(((Paragraph)blocks[start]).Inlines.OfType<Field>().First(f => StartName(f) != null));
                        int end = Find(blocks, start, f => IsEnd(f, name));
                        blocks.RemoveRange(start, (end < 0 ? start : end) - start + 1);
                    }
                }
                if (ClearOptions.HasFlag(MailMergeClearOptions.RemoveUnusedFields))
                    foreach (Paragraph p in blocks.OfType<Paragraph>())
                        p.Inlines.RemoveAll(i => i is Field);
                if (ClearOptions.HasFlag(MailMergeClearOptions.RemoveEmptyParagraphs))
                    blocks.RemoveAll(b => b is Paragraph p && p.HadFields && p.Inlines.All(i => i is Run && string.IsNullOrWhiteSpace(i.Text)));
            }
        }

        /// <summary>Records that are plain objects: a value is the property of that name.</summary>
        private class ObjectSource : IMailMergeDataSource
        {
            private readonly List<object> _records;
            private int _current = -1;

            public ObjectSource(List<object> records) { _records = records; }

            public string Name => "";
            public bool MoveNext() => ++_current < _records.Count;
            public IMailMergeDataSource GetChildDataSource(string sourceName) => null;

            public bool TryGetValue(string valueName, out object value)
            {
                var property = _records[_current]?.GetType().GetProperty(valueName);
                value = property?.GetValue(_records[_current]);
                return property != null;
            }
        }
    }
}
