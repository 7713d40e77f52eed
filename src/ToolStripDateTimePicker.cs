using System;
using System.Windows.Forms;

namespace BrideNia {
    /// <summary>
    /// Hosts a DateTimePicker in a tool strip and re-raises its ValueChanged from the host, so
    /// handlers attach to the tool strip item rather than the inner control.
    /// </summary>
    public class ToolStripDateTimePicker : ToolStripControlHost {
        public event EventHandler ValueChanged;

        public ToolStripDateTimePicker()
            : base(new DateTimePicker()) {
        }

        public DateTimePicker DateTimePickerControl {
            get { return Control as DateTimePicker; }
        }

        public string CustomFormat {
            get { return DateTimePickerControl.CustomFormat; }
            set { DateTimePickerControl.CustomFormat = value; }
        }

        public DateTimePickerFormat Format {
            get { return DateTimePickerControl.Format; }
            set { DateTimePickerControl.Format = value; }
        }

        public DateTime Value {
            get { return DateTimePickerControl.Value; }
            set { DateTimePickerControl.Value = value; }
        }

        /// <summary>
        /// Hook and unhook are paired by the base class; keep both handlers symmetric so a swapped
        /// control doesn't go on firing into this host.
        /// </summary>
        protected override void OnSubscribeControlEvents(Control c) {
            // Call the base so the base events are connected.
            base.OnSubscribeControlEvents(c);

            DateTimePicker d = (DateTimePicker)c;
            // Add the event.
            d.ValueChanged += new EventHandler(OnValueChanged);
        }

        protected override void OnUnsubscribeControlEvents(Control c) {
            // Call the base method so the basic events are unsubscribed.
            base.OnUnsubscribeControlEvents(c);

            DateTimePicker d = (DateTimePicker)c;
            // Remove the event.
            d.ValueChanged -= new EventHandler(OnValueChanged);
        }

        private void OnValueChanged(object sender, EventArgs e) {
            // When the event is thrown, raise it again on the host.
            if (this.ValueChanged != null)
                this.ValueChanged(this, e);
        }
    }
}
