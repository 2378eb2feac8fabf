/*
 * Stand-in for HistoryExtractor.dll, the native library of the handheld LID 57x reader (a device).
 * The reader is a folder named by the environment variable HISTORY_EXTRACTOR_READER:
 *   no variable or no such folder   every call returns -1 (no connection)
 *   status                          a number that every call returns (the reader's failures)
 *   history.txt                     the reader's memory: one record a line, nine fields separated by
 *                                   tabs in the order of GetHistory's buffers
 *   savemode, clock                 written by the save-mode and date-time commands
 * Built by the program's build into libHistoryExtractor.so beside the program.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <sys/stat.h>

#define LENGTH 52282
#define FIELDS 9

static const char *reader_file(const char *name, char *path, size_t size)
{
    const char *folder = getenv("HISTORY_EXTRACTOR_READER");
    struct stat st;
    if (folder == NULL || stat(folder, &st) != 0 || !S_ISDIR(st.st_mode))
        return NULL;
    snprintf(path, size, "%s/%s", folder, name);
    return path;
}

/* 1 when the reader answers, else the code that every call returns. */
static int reader_status(void)
{
    char path[4096];
    FILE *f;
    int code = 1;
    if (reader_file("status", path, sizeof path) == NULL)
        return -1;
    f = fopen(path, "r");
    if (f != NULL)
    {
        if (fscanf(f, "%d", &code) != 1)
            code = 1;
        fclose(f);
    }
    return code;
}

static int write_reader_file(const char *name, const char *text)
{
    char path[4096];
    FILE *f;
    int code = reader_status();
    if (code != 1)
        return code;
    f = fopen(reader_file(name, path, sizeof path), "w");
    if (f == NULL)
        return -5;
    fputs(text, f);
    fclose(f);
    return 1;
}

int GetHistory(char *identifier, char *type, char *code, char *date, char *time_, char *menuFlow,
               char *menuResult, char *specialFunction, char *customName,
               int *identifierLength, int *typeLength, int *codeLength, int *dateLength, int *timeLength,
               int *menuLength, int *resultLength, int *specialFunctionLength, int *customNameLength)
{
    char *buffers[FIELDS] = { identifier, type, code, date, time_, menuFlow, menuResult, specialFunction, customName };
    int *lengths[FIELDS] = { identifierLength, typeLength, codeLength, dateLength, timeLength,
                             menuLength, resultLength, specialFunctionLength, customNameLength };
    int used[FIELDS] = { 0 };
    char path[4096];
    char *line = NULL;
    size_t capacity = 0;
    FILE *f;
    int k, status = reader_status();

    if (status != 1)
        return status;
    f = fopen(reader_file("history.txt", path, sizeof path), "r");
    while (f != NULL && getline(&line, &capacity, f) != -1)
    {
        char *field = line;
        line[strcspn(line, "\r\n")] = '\0';
        if (*line == '\0')
            continue;
        for (k = 0; k < FIELDS; k++)
        {
            char *tab = field != NULL ? strchr(field, '\t') : NULL;
            size_t size;
            if (tab != NULL)
                *tab = '\0';
            size = field != NULL ? strlen(field) : 0;
            /* the entry, its CR and the closing NUL must fit */
            if (used[k] + size + 2 > LENGTH)
            {
                free(line);
                fclose(f);
                return -13;
            }
            memcpy(buffers[k] + used[k], field != NULL ? field : "", size);
            used[k] += size;
            buffers[k][used[k]++] = '\r';
            field = tab != NULL ? tab + 1 : NULL;
        }
    }
    free(line);
    if (f != NULL)
        fclose(f);
    for (k = 0; k < FIELDS; k++)
    {
        buffers[k][used[k]] = '\0';
        *lengths[k] = used[k];
    }
    return 1;
}

int ClearHistory(void)
{
    return write_reader_file("history.txt", "");
}

int EnableSaveMode(void)
{
    return write_reader_file("savemode", "1\n");
}

int DisableSaveMode(void)
{
    return write_reader_file("savemode", "0\n");
}

int SetDateTime(void)
{
    char text[32];
    time_t now = time(NULL);
    strftime(text, sizeof text, "%Y-%m-%d %H:%M:%S\n", localtime(&now));
    return write_reader_file("clock", text);
}
