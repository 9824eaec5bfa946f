/*
 * Pairs fro and to dates, read one at a time, into pension periods. Each fro that
 * CsvValueParser.ParseDate turns into a date opens a new period, and the next such to closes it.
 * Build turns the recorded periods into unemplcompTypePensionperiod objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dalrabex.Common.CSSZ.REGZEC25;

namespace Dalrabex.Helpers
{
    internal class PensionPeriodCollector
    {
        private class Item
        {
            public DateTime? Fro;
            public DateTime? To;
        }

        private readonly List<Item> _items = new List<Item>();
        private Item _current;

        public void AddFro(string value)
        {
            var date = CsvValueParser.ParseDate(value);
            if (date == null)
                return;

            // A second fro before any to starts another period and leaves the previous one open
            // with no to.
            _current = new Item { Fro = date };
            _items.Add(_current);
        }

        public void AddTo(string value)
        {
            var date = CsvValueParser.ParseDate(value);
            if (date == null)
                return;

            // A to with no open period is dropped, for example the second of two to values in a
            // row.
            if (_current != null)
            {
                _current.To = date;
                _current = null;
            }
        }

        public List<unemplcompTypePensionperiod> Build()
        {
            // An open period is emitted with to equal to default(DateTime).
            return _items
                .Where(x => x.Fro != null || x.To != null)
                .Select(x => new unemplcompTypePensionperiod
                {
                    fro = x.Fro.GetValueOrDefault(),
                    to = x.To.GetValueOrDefault()
                })
                .ToList();
        }

        public void Clear()
        {
            _items.Clear();
            _current = null;
        }

    }
}
