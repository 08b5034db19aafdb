#!/usr/bin/env python3
"""Controller stand-in: not the real device, a small replacement for it on a virtual serial port.

It opens a pseudo-terminal, links its slave end at the /dev/ttyUSB name given, and answers the
requests of shared/protocol.md from a configuration it holds, printing each command it receives.
After start_boot it takes the rows that the Bootloader_Utils stand-in (stubs/Bootloader_Utils.c)
sends, until their end marker or 5 s without bootloader traffic.

    python3 stubs/controller.py /dev/ttyUSB9 [--firmware 3.1 | --no-version]
"""
import argparse
import os
import select
import signal
import struct
import sys
import time
import tty

IDENTITY = b'info?TorbeVex v2.0\r\n'
OFFSET_FACTOR = 2.147483392e+07

# The configuration packet, in order: (name, struct format). The last field is 3.x only.
FIELDS = [
    ('tec1_pid_config_setpoint', 'f'), ('tec1_pid_config_direction', 'b'), ('tec1_pid_config_enabled', '?'),
    ('tec1_pid_config_kp', 'f'), ('tec1_pid_config_ki', 'f'), ('tec1_pid_config_kd', 'f'),
    ('tec1_pid_config_slewrate_rising', 'f'), ('tec1_pid_config_slewrate_falling', 'f'),
    ('tec2_pid_config_setpoint', 'f'), ('tec2_pid_config_direction', 'b'), ('tec2_pid_config_enabled', '?'),
    ('tec2_pid_config_kp', 'f'), ('tec2_pid_config_ki', 'f'), ('tec2_pid_config_kd', 'f'),
    ('tec2_pid_config_slewrate_rising', 'f'), ('tec2_pid_config_slewrate_falling', 'f'),
    ('piezo_conf_setpoint_const_power', 'f'), ('piezo_conf_setpoint_max_power', 'f'),
    ('piezo_conf_direction_const_power', 'b'), ('piezo_conf_direction_max_power', 'b'), ('piezo_conf_enabled', '?'),
    ('piezo_conf_kp_const_power', 'f'), ('piezo_conf_kp_max_power', 'f'),
    ('piezo_conf_ki_const_power', 'f'), ('piezo_conf_ki_max_power', 'f'),
    ('piezo_conf_kd_const_power', 'f'), ('piezo_conf_kd_max_power', 'f'),
    ('piezo_conf_slewrate', 'f'), ('piezo_conf_searchspeed', 'f'),
    ('piezo_conf_input_mux', 'B'), ('piezo_conf_mode', 'B'), ('piezo_conf_scan_trigger_mode', 'B'),
    ('piezo_conf_input_regulation_mode', 'B'), ('piezo_monitor_channel', 'B'),
    ('ph1_offset', 'f'), ('ph1_scale', 'f'), ('ph2_offset', 'f'), ('ph2_scale', 'f'),
    ('ph3_offset', 'f'), ('ph3_scale', 'f'), ('ph4_offset', 'f'), ('ph4_scale', 'f'),
    ('piezo_conf_threshold', 'f'),
]
FORMAT = dict(FIELDS)

# Stored values, inside SettingsForm's ranges.
DEFAULTS = {
    'tec1_pid_config_setpoint': 22.5, 'tec1_pid_config_direction': 1, 'tec1_pid_config_enabled': True,
    'tec1_pid_config_kp': 10.0, 'tec1_pid_config_ki': 0.5, 'tec1_pid_config_kd': 0.0,
    'tec1_pid_config_slewrate_rising': 1.0, 'tec1_pid_config_slewrate_falling': 1.0,
    'tec2_pid_config_setpoint': 30.0, 'tec2_pid_config_direction': 1, 'tec2_pid_config_enabled': False,
    'tec2_pid_config_kp': 8.0, 'tec2_pid_config_ki': 0.25, 'tec2_pid_config_kd': 0.0,
    'tec2_pid_config_slewrate_rising': 2.0, 'tec2_pid_config_slewrate_falling': 2.0,
    'piezo_conf_setpoint_const_power': 50.0, 'piezo_conf_setpoint_max_power': 0.8,
    'piezo_conf_direction_const_power': 1, 'piezo_conf_direction_max_power': 1, 'piezo_conf_enabled': False,
    'piezo_conf_kp_const_power': 1.0, 'piezo_conf_kp_max_power': 2.0,
    'piezo_conf_ki_const_power': 0.1, 'piezo_conf_ki_max_power': 0.2,
    'piezo_conf_kd_const_power': 0.0, 'piezo_conf_kd_max_power': 0.0,
    'piezo_conf_slewrate': 1.5, 'piezo_conf_searchspeed': 0.5,
    'piezo_conf_input_mux': 0, 'piezo_conf_mode': 0, 'piezo_conf_scan_trigger_mode': 0,
    'piezo_conf_input_regulation_mode': 0, 'piezo_monitor_channel': 0,
    'ph1_offset': 0.0, 'ph1_scale': 1.0, 'ph2_offset': 0.0, 'ph2_scale': 1.0,
    'ph3_offset': 0.0, 'ph3_scale': 1.0, 'ph4_offset': 0.0, 'ph4_scale': 1.0,
    'piezo_conf_threshold': 10.0,
}

# Bootloader framing shared with stubs/Bootloader_Utils.c.
ROW_START, END_MARKER, ACCEPT, REFUSE = 0x01, 0x04, b'\x06', b'\x15'
BOOT_TIMEOUT = 5.0


class Controller:
    def __init__(self, master, firmware):
        self.master = master
        self.firmware = firmware
        self.config = dict(DEFAULTS)
        self.serial_number = 0x172A0185
        self.optime_start = time.monotonic()
        self.text = b''
        self.boot = False

    def write(self, data):
        os.write(self.master, data)

    def stored(self, name, shown):
        """Undoes the factor that get_config applies, so the next y shows the value set."""
        if name in ('piezo_conf_setpoint_const_power', 'piezo_conf_threshold'):
            scale = self.config['ph1_scale']
            return shown / scale if scale else shown
        if name == 'piezo_conf_setpoint_max_power':
            return shown / 100.0
        if name in ('ph1_offset', 'ph2_offset', 'ph3_offset', 'ph4_offset'):
            return shown * OFFSET_FACTOR
        return shown

    def status(self):
        c = self.config
        tec = [c['tec%d_pid_config_setpoint' % n] if c['tec%d_pid_config_enabled' % n] else 25.0 for n in (1, 2)]
        ph = [10 * n * c['ph%d_scale' % n] + c['ph%d_offset' % n] / OFFSET_FACTOR for n in (1, 2, 3, 4)]
        return struct.pack('<6f', *(tec + ph))

    def configuration(self):
        fields = FIELDS if self.firmware[0] >= 3 else FIELDS[:-1]
        return struct.pack('<' + ''.join(f for _, f in fields), *(self.config[n] for n, _ in fields))

    def command(self, cmd):
        print(cmd, flush=True)
        if cmd == 'info?':
            self.write(IDENTITY)
        elif cmd.startswith('version:'):
            if self.firmware[0] > 0:
                self.write(b'!version:%d:%d\r\n' % self.firmware)
            else:
                self.write(b'unknown command\r\n')
        elif cmd == 'serial_number?':
            self.write(b'serial_number?%d\r\n' % self.serial_number)
        elif cmd == 'x':
            self.write(self.status())
        elif cmd == 'y':
            self.write(self.configuration())
        elif cmd == 'start_boot':
            self.boot, self.rows, self.frame = True, 0, b''
            self.boot_deadline = time.monotonic() + BOOT_TIMEOUT
        elif cmd == 'reset_optime':
            self.optime_start = time.monotonic()
        elif cmd == 'reset_config':
            self.config = dict(DEFAULTS)
        elif ':' in cmd:
            name, value = cmd.split(':', 1)
            if name == 'serial_number':
                self.serial_number = int(value)
            elif name in FORMAT:
                kind = FORMAT[name]
                number = float(value)
                value = number != 0 if kind == '?' else int(number) if kind in 'bB' else self.stored(name, number)
                struct.pack('<' + kind, value)
                self.config[name] = value

    def text_input(self, data):
        self.text += data.replace(b'\n', b'\r')
        while b'\r' in self.text and not self.boot:
            line, self.text = self.text.split(b'\r', 1)
            if line:
                try:
                    self.command(line.decode('ascii', 'replace'))
                except (ValueError, struct.error) as error:
                    print('refused: %s' % error, flush=True)
        if self.boot:
            self.text = b''

    def boot_input(self, data):
        """Rows: ROW_START, array id, row number (2), data length (2), data, checksum; or END_MARKER."""
        frame = self.frame + data
        while frame:
            if frame[0] == END_MARKER:
                self.leave_boot('end marker')
                return
            if frame[0] != ROW_START:
                frame = frame[1:]  # text requests are dropped while bootloading
                continue
            if len(frame) < 6 or len(frame) < 7 + (frame[4] << 8 | frame[5]):
                break
            size = 7 + (frame[4] << 8 | frame[5])
            row, frame = frame[1:size], frame[size:]
            accepted = sum(row) & 0xFF == 0
            self.rows += accepted
            print('row %d:%d %s' % (row[0], row[1] << 8 | row[2], 'accepted' if accepted else 'refused'), flush=True)
            self.write(ACCEPT if accepted else REFUSE)
            self.boot_deadline = time.monotonic() + BOOT_TIMEOUT
        if frame:
            self.boot_deadline = time.monotonic() + BOOT_TIMEOUT
        self.frame = frame

    def leave_boot(self, why):
        print('bootloader done (%s): %d rows accepted' % (why, self.rows), flush=True)
        self.boot, self.text = False, b''

    def run(self):
        while True:
            timeout = max(0.0, self.boot_deadline - time.monotonic()) if self.boot else None
            if not select.select([self.master], [], [], timeout)[0]:
                self.leave_boot('timeout')
                continue
            data = os.read(self.master, 4096)
            if self.boot:
                self.boot_input(data)
            else:
                self.text_input(data)


def main():
    parser = argparse.ArgumentParser(description='Controller stand-in on a virtual serial port.')
    parser.add_argument('link', help='name to link the port at, such as /dev/ttyUSB9')
    parser.add_argument('--firmware', default='3.1', help='firmware version to report (default 3.1)')
    parser.add_argument('--no-version', action='store_true',
                        help='an older device: answer the version request with something else')
    args = parser.parse_args()
    firmware = (0, 0) if args.no_version else tuple(int(p) for p in args.firmware.split('.'))

    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.islink(args.link):
        os.unlink(args.link)
    os.symlink(os.ttyname(slave), args.link)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    try:
        print('controller stand-in on %s' % args.link, flush=True)
        Controller(master, firmware).run()
    except KeyboardInterrupt:
        pass
    finally:
        os.unlink(args.link)


if __name__ == '__main__':
    main()
