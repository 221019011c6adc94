// Modbus device stand-in for NodeMonitor's Modbus tab: a Modbus TCP slave on 127.0.0.1 served by
// the npm package modbus-serial (ServerTCP). It answers every unit ID (1-254) from its own
// in-memory tables: holding/input registers start at unitID*100 + address, coils at 0.
// Reads (FC01-04) return the tables, writes (FC05/06/15/16) change them.
// Start: node server.js [port]   (default 1502; set the same port in the Modbus tab's 接続 dialog)
const ModbusRTU = require("modbus-serial");

const port = parseInt(process.argv[2] || "1502", 10);
const registers = {};   // "unit:address" -> 16-bit value
const coils = {};       // "unit:address" -> bool

function reg(addr, unit) {
    const key = unit + ":" + addr;
    return key in registers ? registers[key] : (unit * 100 + addr) & 0xFFFF;
}

const vector = {
    getHoldingRegister: (addr, unit) => reg(addr, unit),
    getInputRegister: (addr, unit) => reg(addr, unit),
    getCoil: (addr, unit) => !!coils[unit + ":" + addr],
    getDiscreteInput: (addr, unit) => !!coils[unit + ":" + addr],
    setRegister: (addr, value, unit) => {
        registers[unit + ":" + addr] = value & 0xFFFF;
        console.log("unit " + unit + " register " + addr + " = " + (value & 0xFFFF));
    },
    setCoil: (addr, value, unit) => {
        coils[unit + ":" + addr] = !!value;
        console.log("unit " + unit + " coil " + addr + " = " + !!value);
    }
};

const server = new ModbusRTU.ServerTCP(vector, { host: "127.0.0.1", port: port, unitID: 255 });
server.on("socketError", (err) => console.error(err.message));
server.on("initialized", () => console.log("Modbus TCP stand-in listening on 127.0.0.1:" + port));
