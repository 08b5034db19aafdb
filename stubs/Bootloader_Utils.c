/*
 * Stand-in for Bootloader_Utils.dll, not the real library: built as libBootloader_Utils.so beside
 * the program, where Mono finds it for SerialThread's [DllImport("Bootloader_Utils.dll")]. It has
 * only CyBtldr_Program, written from that caller. It reads and checks a .cyacd file, then sends each
 * row to the controller stand-in (stubs/controller.py) through the caller's communication
 * callbacks and reads its one-byte answer.
 *
 * .cyacd: a header line (silicon id 4 bytes, silicon revision 1, checksum type 1, in hex), then one
 * row per line: ':' array id (1), row number (2), data length (2), data, checksum (1), all hex and
 * big-endian; the checksum is the two's complement of the sum of the bytes before it.
 * On the wire a row is ROW_START followed by the row's bytes; END_MARKER follows the last row.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define ROW_START 0x01
#define END_MARKER 0x04
#define ACCEPT 0x06

#define ERR_SUCCESS 0
#define ERR_FILE 1
#define ERR_DATA 2
#define ERR_COMM 3
#define ERR_REFUSED 4

/* Matches SerialThread.CyBtldr_CommunicationsData, field for field. */
typedef struct {
    int (*OpenConnection)(void);
    int (*CloseConnection)(void);
    int (*ReadData)(uint8_t *buffer, int size);
    int (*WriteData)(uint8_t *buffer, int size);
    unsigned int MaxTransferSize;
} CyBtldr_CommunicationsData;

typedef void (*CyBtldr_ProgressUpdate)(uint8_t arrayId, uint16_t rowNum);

typedef struct {
    uint8_t *bytes; /* array id, row number, data length, data, checksum */
    int size;
} Row;

static int hex_value(char c)
{
    if (c >= '0' && c <= '9') return c - '0';
    if (c >= 'a' && c <= 'f') return c - 'a' + 10;
    if (c >= 'A' && c <= 'F') return c - 'A' + 10;
    return -1;
}

/* Decodes a line of hex pairs (line end stripped) into out; returns the byte count or -1. */
static int parse_hex(const char *text, uint8_t *out)
{
    int length = (int)strlen(text), i;
    if (length % 2) return -1;
    for (i = 0; i < length; i += 2) {
        int high = hex_value(text[i]), low = hex_value(text[i + 1]);
        if (high < 0 || low < 0) return -1;
        out[i / 2] = (uint8_t)(high << 4 | low);
    }
    return length / 2;
}

static void strip_line_end(char *line)
{
    line[strcspn(line, "\r\n")] = '\0';
}

static void free_rows(Row *rows, int count)
{
    while (count > 0) free(rows[--count].bytes);
    free(rows);
}

/* Reads and checks the whole file; returns ERR_SUCCESS with the rows, or an error. */
static int read_rows(const char *file, Row **rows_out, int *count_out)
{
    FILE *in = fopen(file, "r");
    char line[4096];
    uint8_t header[2048];
    Row *rows = NULL;
    int count = 0, error = ERR_SUCCESS;

    if (!in) return ERR_FILE;
    if (!fgets(line, sizeof line, in)) {
        fclose(in);
        return ERR_FILE;
    }
    strip_line_end(line);
    if (parse_hex(line, header) != 6) error = ERR_DATA;

    while (!error && fgets(line, sizeof line, in)) {
        uint8_t bytes[2048];
        int size, i;
        uint8_t sum = 0;
        strip_line_end(line);
        if (line[0] == '\0') continue;
        size = line[0] == ':' ? parse_hex(line + 1, bytes) : -1;
        if (size < 6 || size != 6 + (bytes[3] << 8 | bytes[4])) {
            error = ERR_DATA;
            break;
        }
        for (i = 0; i < size - 1; i++) sum += bytes[i];
        if ((uint8_t)(sum + bytes[size - 1]) != 0) {
            error = ERR_DATA;
            break;
        }
        rows = realloc(rows, (count + 1) * sizeof(Row));
        rows[count].bytes = malloc(size);
        memcpy(rows[count].bytes, bytes, size);
        rows[count].size = size;
        count++;
    }
    fclose(in);
    if (error) {
        free_rows(rows, count);
        return error;
    }
    *rows_out = rows;
    *count_out = count;
    return ERR_SUCCESS;
}

/* Writes a buffer in pieces of at most MaxTransferSize bytes. */
static int write_all(CyBtldr_CommunicationsData *comm, uint8_t *buffer, int size)
{
    int piece = comm->MaxTransferSize > 0 ? (int)comm->MaxTransferSize : size, sent;
    for (sent = 0; sent < size; sent += piece) {
        int length = size - sent < piece ? size - sent : piece;
        if (comm->WriteData(buffer + sent, length) != ERR_SUCCESS) return ERR_COMM;
    }
    return ERR_SUCCESS;
}

int CyBtldr_Program(const char *file, const uint8_t *securityKey, uint8_t appId,
                    CyBtldr_CommunicationsData *comm, CyBtldr_ProgressUpdate update)
{
    Row *rows = NULL;
    int count = 0, error, i;
    uint8_t end = END_MARKER;
    (void)securityKey;
    (void)appId;

    error = read_rows(file, &rows, &count);
    if (error) return error;
    if (comm->OpenConnection() != ERR_SUCCESS) {
        free_rows(rows, count);
        return ERR_COMM;
    }

    for (i = 0; i < count && !error; i++) {
        uint8_t *frame = malloc(rows[i].size + 1), answer = 0;
        frame[0] = ROW_START;
        memcpy(frame + 1, rows[i].bytes, rows[i].size);
        error = write_all(comm, frame, rows[i].size + 1);
        free(frame);
        if (!error && comm->ReadData(&answer, 1) != ERR_SUCCESS) error = ERR_COMM;
        if (!error && answer != ACCEPT) error = ERR_REFUSED;
        if (!error) update(rows[i].bytes[0], (uint16_t)(rows[i].bytes[1] << 8 | rows[i].bytes[2]));
    }
    if (!error) error = write_all(comm, &end, 1);

    comm->CloseConnection();
    free_rows(rows, count);
    return error;
}
