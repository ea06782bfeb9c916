/*
 * Shared setup for the review window tests. The constructor switches the thread culture to German;
 * Dispose puts it back, disposes the opened forms and deletes the holder's config row, so every
 * test starts from the same settings. Open, Get and Click reach the windows' private fields by
 * reflection and press their buttons as a user would. Answering runs an action while a timer
 * answers the message boxes it raises. The wedding, birth and congratulation windows are tested
 * here.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ImportApp.DRAROVIO.Anzeigen.Business;
using ImportApp.DRAROVIO.Anzeigen.Business.Events;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;
using ImportApp.DRAROVIO.Anzeigen.Views;
using Xunit;

namespace ImportApp.Tests
{
    /// <summary>
    /// The four review windows, opened as ImportToolController opens them, driven through their
    /// buttons under Xvfb. Their message boxes are answered by Answering; grave look-ups go to the
    /// PortalStandIn (licence holders 9200-9299).
    /// </summary>
    public partial class ReviewWindowsTests : IDisposable
    {
        private const int LH = 9200;
        private const DialogResult OK = DialogResult.OK, Cancel = DialogResult.Cancel;
        /// <summary>
        /// The field initializer runs before the constructor body, so this holds the culture from
        /// before the switch, and Dispose can restore it.
        /// </summary>
        private readonly CultureInfo _culture = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// Every window opened through Open, disposed together in Dispose.
        /// </summary>
        private readonly List<Form> _forms = new List<Form>();
        /// <summary>
        /// Set by the windows' event handlers; it stays null until a window hands something on.
        /// </summary>
        private IAnzeige[] _handedOn;

        public ReviewWindowsTests()
        {
            // The windows' date boxes and checks expect the German date format.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        }

        public void Dispose()
        {
            foreach (Form form in _forms) form.Dispose();
            Thread.CurrentThread.CurrentCulture = _culture;
            // Removes the config row that OpenTa inserts, so the next insert for the same ID
            // starts clean.
            TestDb.Execute("DELETE FROM tbl_config WHERE iLhID = @p0", LH);
        }

        [Fact]
        public void Wedding_SavedWeddingDayMakesAllValid_AndConfirmingHandsTheAdsOn()
        {
            var ad = new BOHochzeitsanzeige(1) { extid = "HZ1" };
            ad._mMenschPartner1.FirstName = "Paul";
            ad._mMenschPartner2.FirstName = "Paula";
            // MaxValue leaves the ad without a wedding day, which the first save refuses.
            ad.WeddingDay = DateTime.MaxValue;
            var form = Open(new HZDatenAufbereitungsForm(LH));
            form.HZAufbereitetEvent += (s, a) => _handedOn = a.AufbereiteteAnzeigen;
            form.SetAnzeigen(new IAnzeige[] { ad });

            Answering(() => Click(form, "btn_Save"), OK);       // no wedding day: refused
            Assert.Null(_handedOn);
            // The wedding day is typed into the control named tbx_BirthDay, and ad.WeddingDay
            // reads it back.
            Get<MaskedTextBox>(form, "tbx_BirthDay").Text = "07.06.2019";
            Answering(() => Click(form, "btn_Save"), OK);

            Assert.Equal(new DateTime(2019, 6, 7), ad.WeddingDay);
            Assert.Same(ad, _handedOn.Single());
        }

        [Fact]
        public void Birth_SavedBirthDayMakesAllValid_AndConfirmingHandsTheAdsOn()
        {
            var ad = new BOBabyAnzeige(1) { extid = "BA1" };
            ad._mMensch_Baby.FirstName = "Mia";
            var form = Open(new BADatenAufbereitungsForm(LH));
            form.HZAufbereitetEvent += (s, a) => _handedOn = a.AufbereiteteAnzeigen;
            form.SetAnzeigen(new IAnzeige[] { ad });

            Answering(() => Click(form, "btn_Save"), OK);       // no birth day: refused
            Assert.Null(_handedOn);
            Get<MaskedTextBox>(form, "tbx_BirthDay").Text = "01.02.2024";
            // The mother's first name is entered too, and is checked after the save.
            Get<TextBox>(form, "tbx_firstName_Mother").Text = "Lena";
            Answering(() => Click(form, "btn_Save"), OK);

            Assert.Equal(new DateTime(2024, 2, 1), ad._mMensch_Baby.DayOfBirth);
            Assert.Equal("Lena", ad._mMensch_Mother.FirstName);
            Assert.Same(ad, _handedOn.Single());
        }

        [Fact]
        public void Congratulation_RemovedAdIsNotImported_SavedJubileeDayIsKept()
        {
            var kept = new BoGlueckwunschAnzeige(1) { Extid = "GW1", StrPDFFilePath = Path.Combine(Path.GetTempPath(), "gw9200.pdf") };
            kept._mMensch.FirstName = "Otto";
            var removed = new BoGlueckwunschAnzeige(2) { Extid = "GW2", StrPDFFilePath = Path.Combine(Path.GetTempPath(), "gw9200.pdf") };
            removed._mMensch.FirstName = "Ida";
            var form = Open(new GwDatenAufbereitungsForm(LH));
            form.HzAufbereitetEvent += (s, a) => _handedOn = a.AufbereiteteAnzeigen;
            form.SetAnzeigen(new IAnzeige[] { kept, removed });

            // The jubilee day is typed and saved for the first ad.
            Get<MaskedTextBox>(form, "tbx_DateOfJubilee").Text = "24.12.2025";
            Click(form, "btn_Save");
            // Two OK answers confirm the removal of the ad shown next.
            Answering(() => Click(form, "AdDeleteButton"), OK, OK);

            Assert.Equal(new DateTime(2025, 12, 24), kept.OdBaseDateOfJubilee);
            Assert.False(kept.NotImport);
            Assert.True(removed.NotImport);
            // Removed ads are still handed on, flagged NotImport, so both ads appear.
            Assert.Equal(2, _handedOn.Length);
        }

        private T Open<T>(T form) where T : Form
        {
            _forms.Add(form);
            // The form is shown, not only created, because PerformClick raises Click only on a
            // visible, enabled button.
            form.Show();
            return form;
        }

        private static T Get<T>(Form form, string field)
        {
            // Reads a private instance field by name; a misspelt name makes GetField return null,
            // which throws here.
            return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static void Click(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Runs the action and answers the message boxes it shows, in order; all answers must be used.
        /// </summary>
        private static void Answering(Action action, params DialogResult[] answers)
        {
            // The answers are used in order, one per box.
            var queue = new Queue<DialogResult>(answers);
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Only a modal, visible box is answered, one per tick, so each answer waits
                    // for the box it belongs to.
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && f.GetType().Name == "MessageBoxForm");
                    // Setting DialogResult on a modal form closes it and returns that result to
                    // the code that showed it.
                    if (box != null && queue.Count > 0) box.DialogResult = queue.Dequeue();
                };
                timer.Start();
                // The timer can tick only while the action sits in a modal box's message loop,
                // because both run on this thread.
                action();
            }
            // Leftover answers mean fewer boxes appeared than expected, which fails the test.
            Assert.Empty(queue);
        }
    }
}
