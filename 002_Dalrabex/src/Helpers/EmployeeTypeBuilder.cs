/*
 * Assembles one employeeType record from fluent calls. Simple fields (sqnr, dep, act, dat, fro)
 * are written straight into the shared employeeType instance. Each nested section instead gets its
 * own sub-builder, created lazily. A section method creates that sub-builder on first use and
 * hands it to the caller's delegate, so repeated calls for the same section accumulate in one
 * builder. Build copies each sub-builder's result into the record, and sections never opened stay
 * null; TryBuild returns null when nothing at all was set. CommitAfterRow calls
 * CommitPensionPeriod on the Unemplcomp sub-builder when that section exists.
 */
using Dalrabex.Common.CSSZ.REGZEC25;
using Dalrabex.Helpers;
using Dalrabex.Logging;
using System;
using System.Collections.Generic;

namespace Dalrabex.Helpers
{
    public sealed class EmployeeTypeBuilder
    {
        /// <summary>
        /// The single record being built. Simple setters write into it at once, but nested sections
        /// are assigned only in Build, so before Build it carries no sections.
        /// </summary>
        private readonly employeeType _employee;
        private ClientTypeBuilder _client;
        private FactTypeBuilder _fact;
        private JobTypeBuilder _job;
        private PensTypeBuilder _pens;
        private InshTypeBuilder _insh;
        private NocitizenTypeBuilder _nocitizen;
        private ForinregTypeBuilder _forinreg;
        private CompTypeBuilder _comp;
        private ForinTypeBuilder _forin;
        private InsoTypeBuilder _inso;
        private InspTypeBuilder _insp;
        private UnemplcompTypeBuilder _unemplcomp;
        /// <summary>
        /// Tracks only the simple fields. Opened sections and the attachment list are detected
        /// separately by TryBuild's null checks.
        /// </summary>
        private bool _hasData;
        public string SqnrValue => _employee.sqnr;
        /// <summary>
        /// Reads the record's list directly, so it stays null until the first attachment is added.
        /// </summary>
        public IList<attachsTypeAttach> Attachments => _employee.attachs;

        public EmployeeTypeBuilder()
        {
            _employee = new employeeType();
        }

        /// <summary>
        /// Each section method follows the same pattern. A null delegate is ignored and creates
        /// nothing. The first real call creates the sub-builder and logs once, and later calls
        /// reuse it, so a second delegate adds to values set by the first.
        /// </summary>
        public EmployeeTypeBuilder Client(Action<ClientTypeBuilder> configure)
        {
            if (configure == null) return this;
            if (_client == null)
            {
                _client = new ClientTypeBuilder();
                Logger.Info("employee.client created");
            }
            // The delegate runs immediately against the shared sub-builder; nothing is deferred
            // until Build.
            configure(_client);
            return this;
        }
        public EmployeeTypeBuilder Job(Action<JobTypeBuilder> configure)
        {
            if (configure == null) return this;
            if (_job == null)
            {
                _job = new JobTypeBuilder();
                Logger.Info("employee.job created");
            }
            configure(_job);
            return this;
        }

        public EmployeeTypeBuilder Pens(Action<PensTypeBuilder> configure)
        {
            if (configure == null) return this;
            if (_pens == null)
            {
                _pens = new PensTypeBuilder();
                Logger.Info("employee.pens created");
            }
            configure(_pens);
            return this;
        }    
        public EmployeeTypeBuilder Insh(Action<InshTypeBuilder> configure)
        {
            if(configure == null) return this;
            if(_insh == null)
            {
                _insh = new InshTypeBuilder();
                Logger.Info("employee.insh created");
            }

            configure(_insh);
            return this;
        }

        public EmployeeTypeBuilder Nocitizen(Action<NocitizenTypeBuilder> configure)
        {
            if(configure == null) return this;

            if( _nocitizen == null)
            {
                _nocitizen = new NocitizenTypeBuilder();
                Logger.Info("employee.nocitizen created");
            }
            configure(_nocitizen);
            return this;
        }

        public EmployeeTypeBuilder Forinreg(Action<ForinregTypeBuilder> configure)
        {
            if(configure == null) return this;

            if (_forinreg == null)
            {
                _forinreg = new ForinregTypeBuilder();
                Logger.Info("employee.forinreg created");
            }

            configure(_forinreg);
            return this;
        }

        public EmployeeTypeBuilder Comp(Action<CompTypeBuilder> configure)
        {
            if(configure == null) return this;

            if (_comp == null)
            {
                _comp = new CompTypeBuilder();
                Logger.Info("employee.comp created");
            }
            configure(_comp);
            return this;
        }

        public EmployeeTypeBuilder Forin(Action<ForinTypeBuilder> configure)
        {
            if(configure == null) return this;
            if(_forin == null)
            {
                _forin = new ForinTypeBuilder();
                Logger.Info("employee.forin created");
            }
            configure(_forin);
            return this;
        }

        public EmployeeTypeBuilder Inso(Action<InsoTypeBuilder> configure)
        {
            if(configure == null) return this;

            if (_inso == null)
            {
                _inso = new InsoTypeBuilder();
                Logger.Info("employee.inso created");
            }
            configure(_inso);
            return this;
        }

        public EmployeeTypeBuilder Insp(Action<InspTypeBuilder> configure)
        {
            if (configure == null) return this;

            if (_insp == null)
            {
                _insp = new InspTypeBuilder();
                Logger.Info("employee.insp created");
            }
            configure(_insp);
            return this;
        }

        public EmployeeTypeBuilder Unemplcomp(Action<UnemplcompTypeBuilder> configure)
        {
            if (configure == null) return this;
            if (_unemplcomp == null)
            {
                _unemplcomp = new UnemplcompTypeBuilder();
                Logger.Info("employee.unemplcomp created");
            }
            configure(_unemplcomp);
            return this;
        }

        /// <summary>
        /// Both attachment methods create the list on first use, so Attachments is non-null after
        /// either one runs. AddAttach also ignores null and returns the builder for chaining; this
        /// method returns nothing.
        /// </summary>
        public void AddAttachment(attachsTypeAttach attach)
        {
            if (_employee.attachs == null)
            {
                _employee.attachs = new List<attachsTypeAttach>();
            }

            _employee.attachs.Add(attach);
        }

        public EmployeeTypeBuilder AddAttach(attachsTypeAttach attach)
        {
            if(attach == null) return this;

            if (_employee.attachs == null)
            {
                _employee.attachs = new List<attachsTypeAttach>();
            }

            _employee.attachs.Add(attach);

            return this;
        }

        /// <summary>
        /// Blank or whitespace-only values are ignored, so a later empty cell never clears a value
        /// set earlier. Dep and Act follow the same rule, and Dat and Fro ignore null.
        /// </summary>
        public EmployeeTypeBuilder Sqnr(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _employee.sqnr = value;
                _hasData = true;
                Logger.Debug($"employee.sqnr = '{value}'");
            }
            return this;
        }


        public EmployeeTypeBuilder Dep(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _employee.dep = value;
                _hasData = true;
                Logger.Debug($"employee.dep = '{value}'");
            }
            return this;
        }

        public EmployeeTypeBuilder Act(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _employee.act = value;
                _hasData = true;
                Logger.Debug($"employee.act = '{value}'");
            }
            return this;
        }

        /// <summary>
        /// The full DateTime, including any time part, is stored; only the debug log shows it as
        /// yyyy-MM-dd.
        /// </summary>
        public EmployeeTypeBuilder Dat(DateTime? value)
        {
            if (value.HasValue)
            {
                _employee.dat = value.Value;
                _hasData = true;
                Logger.Debug($"employee.dat = {value:yyyy-MM-dd}");
            }
            return this;
        }

        public EmployeeTypeBuilder Fro(DateTime? value)
        {
            if (value.HasValue)
            {
                _employee.fro = value.Value;
                _hasData = true;
                Logger.Debug($"employee.fro = {value:yyyy-MM-dd}");
            }
            return this;
        }

        /// <summary>
        /// Creates its sub-builder without logging. FactTypeBuilder.Build returns null when no
        /// setter received a value, so a delegate that sets nothing leaves employee.fact null, yet
        /// TryBuild then no longer returns null.
        /// </summary>
        public EmployeeTypeBuilder Fact(Action<FactTypeBuilder> configure)
        {
            if(configure == null) return this;

            if(_fact == null)
            {
                _fact = new FactTypeBuilder();
            }

            configure(_fact);

            return this;
        }

        /// <summary>
        /// Returns null only when no simple field was set, no section was ever opened and no
        /// attachment list exists; otherwise it delegates to Build. A section opened with an empty
        /// delegate still counts, so the result can be a record whose sections are all null.
        /// </summary>
        public employeeType TryBuild()
        {
            if (!_hasData &&
                _client == null &&
                _job == null &&
                _pens == null && _insh == null &&
                _fact == null &&
                _nocitizen == null &&
                _forinreg == null &&
                _comp == null &&
                _forin == null &&
                _inso == null &&
                _insp == null &&
                _unemplcomp == null &&
                _employee.attachs == null)
                return null;

            return Build();
        }

        /// <summary>
        /// Builds each opened sub-builder and overwrites the matching section; unopened sections
        /// become null. The same _employee instance is returned on every call, so a second Build
        /// re-evaluates every section on the same object.
        /// </summary>
        public employeeType Build()
        {
            _employee.client = _client?.Build();
            _employee.job = _job?.Build();
            _employee.pens = _pens?.Build();
            _employee.insh = _insh?.Build();
            _employee.fact = _fact?.Build();
            _employee.nocitizen = _nocitizen?.Build();
            _employee.forinreg = _forinreg?.Build();
            _employee.comp = _comp?.Build();
            _employee.forin = _forin?.Build();
            _employee.inso = _inso?.Build();
            _employee.insp = _insp?.Build();
            _employee.unemplcomp = _unemplcomp?.Build();

            return _employee;
        }
        private bool HasAnyData()
        {
            return
                !string.IsNullOrWhiteSpace(_employee.sqnr) ||
                !string.IsNullOrWhiteSpace(_employee.dep) ||
                !string.IsNullOrWhiteSpace(_employee.act) ||
                _employee.dat != default ||
                _employee.fro != default ||
                _employee.fact != null ||
                _employee.client != null ||
                _employee.job != null ||
                _employee.comp != null ||
                _employee.unemplcomp != null ||
                _employee.insh != null ||
                _employee.forinreg != null;
        }

        /// <summary>
        /// Does nothing when the Unemplcomp section was never opened.
        /// </summary>
        public void CommitAfterRow()
        {
            _unemplcomp?.CommitPensionPeriod();
        }

        private bool IsClientEmpty(clientType c)
        {
            if (c == null) return true;

            // není nutné kontrolovat c.stat a c.cdr velmi přísně,
            // pokud je nějaká takto vzniklá instance nepotřebná, je snazší ji modifikovat v Build()
            return string.IsNullOrWhiteSpace(c.bno) &&
                   c.name == null &&
                   c.birth == null &&
                   c.stat == null &&
                   c.adr == null &&
                   c.cdr == null &&
                   c.taxidrezid == null;
        }
    }
}
