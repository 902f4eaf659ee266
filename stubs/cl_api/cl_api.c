/*
 * Stand-in for the native device library cl_api. No real device or vendor library exists on this
 * machine, so this file simulates two network-attached devices in memory: device A with two T1
 * interfaces and every capability, device B with one standard Ethernet interface and none. It
 * exports, with the signatures of src/CsBindgen/cl_api.gen.cs, only the functions the service
 * calls. State belongs to the client, so what is set lasts across scans while the service runs.
 */
#include <inttypes.h>
#include <stdbool.h>
#include <stddef.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define STUB_API_VERSION_MAJOR 0
#define STUB_API_VERSION_MINOR 1
#define STUB_API_VERSION_PATCH 0

#define MAX_DEVICE_NICKNAME 32
#define MAX_INTERFACE_NICKNAME 16

typedef enum {
    CL_STATUS_SUCCESS = 0,
    CL_STATUS_OPERATION_NOT_SUPPORTED_BY_INTERFACE = 13,
    CL_STATUS_FILE_OPEN_ERROR = 150,
    CL_STATUS_BUFFER_TOO_SMALL = 201,
    CL_STATUS_INVALID_USAGE = 207,
} cl_status_t;

enum { CL_INTERFACE_TYPE_T1 = 0, CL_INTERFACE_TYPE_T = 2 };
enum { CL_ETH_LINK_STATE_DOWN = 0, CL_ETH_LINK_STATE_UP = 1 };
enum { SPEED_100_FULL = 0x08, SPEED_1000_FULL = 0x20 };
enum { ROLE_LEADER = 0x01, ROLE_LEADER_PREFERRED = 0x02, ROLE_FOLLOWER = 0x04, ROLE_ALL = 0x0F };
enum { CL_ETH_ANEG_MODE_DISABLED = 0, CL_ETH_ANEG_MODE_IEEE_ANEG_ENABLED = 1 };
enum { CL_TC10_CMD_SLEEP = 0, CL_TC10_CMD_WAKE_UP = 1 };
enum { CL_TC10_STATE_NORMAL = 0, CL_TC10_STATE_SLEEP = 1 };
enum { CL_CT_HARNESS_GOOD = 0 };
enum { CL_UF_STATUS_SUCCESS = 0, CL_UF_STATUS_FIRMWARE_CORRUPT = 3 };

#define CL_DEVICE_CAP_TC10 0x01ULL
#define CL_INTERFACE_CAP_TC10 0x01ULL
#define CL_INTERFACE_CAP_DCQ 0x02ULL
#define CL_INTERFACE_CAP_CABLE_TEST 0x04ULL
#define CL_INTERFACE_CAP_LOOPBACK 0x08ULL
#define CL_INTERFACE_CAP_PACKET_GENERATOR 0x10ULL
#define CL_INTERFACE_CAP_ALL 0x1FULL

typedef struct { uint32_t link_speed, link_role, aneg_mode; } cl_eth_config_t;
typedef struct { uint32_t link_speed, link_role, link_state; } cl_eth_interface_status_t;
typedef struct {
    size_t struct_size;
    uint32_t struct_version;
    uint32_t interface_type;
    cl_eth_interface_status_t eth_interface_status;
} cl_interface_status_t;
typedef struct { uint32_t harness_status, distance; } cl_cable_test_result_t;
typedef struct { uint8_t sqi, sqi_low, peak_mse, peak_mse_worst; uint16_t mse, mse_worst; } cl_dcq_reading_t;
typedef struct {
    uint32_t payload_size, payload_type;
    uint8_t generate_bad_packets, burst_size, enabled;
} cl_packet_generator_config_t;
typedef struct {
    void *user_data;
    void (*update_starting)(void *, size_t);
    void (*report_progress)(void *, size_t);
    void (*start_finalizing)(void *);
    void (*update_finished)(void *, uint32_t);
} cl_firmware_update_callbacks_t;

typedef struct cl_device cl_device_t;

typedef struct cl_interface {
    cl_device_t *device;
    int index;
    uint32_t type;
    uint64_t capabilities;
    char nickname[MAX_INTERFACE_NICKNAME + 1];
    cl_eth_config_t config;
    uint32_t tc10_state;
    bool loopback;
    cl_packet_generator_config_t packet_generator;
    cl_dcq_reading_t dcq;
} cl_interface_t;

struct cl_device {
    uint64_t ean, serial_number, manufacturing_date, capabilities;
    const char *name, *firmware_version, *bootloader_version, *pcb_revision;
    char nickname[MAX_DEVICE_NICKNAME + 1];
    size_t interface_count;
    cl_interface_t interfaces[2];
};

typedef struct cl_client { cl_device_t devices[2]; } cl_client_t;
typedef struct cl_device_list { size_t count; cl_device_t *devices[2]; } cl_device_list_t;
typedef struct cl_device_iterator { cl_device_list_t *list; size_t next; } cl_device_iterator_t;
typedef struct cl_interface_list { size_t count; cl_interface_t *interfaces[2]; } cl_interface_list_t;
typedef struct cl_interface_iterator { cl_interface_list_t *list; size_t next; } cl_interface_iterator_t;

static cl_status_t copy_string(const char *text, char *buffer, size_t buffer_size)
{
    if (buffer == NULL || strlen(text) + 1 > buffer_size)
        return CL_STATUS_BUFFER_TOO_SMALL;
    memcpy(buffer, text, strlen(text) + 1);
    return CL_STATUS_SUCCESS;
}

static cl_status_t set_nickname(char *nickname, size_t max, const char *name)
{
    if (name != NULL && strlen(name) > max)
        return CL_STATUS_INVALID_USAGE;
    strcpy(nickname, name != NULL ? name : "");
    return CL_STATUS_SUCCESS;
}

static void init_interface(cl_device_t *device, int index, uint32_t type, uint64_t capabilities)
{
    cl_interface_t *iface = &device->interfaces[index];
    iface->device = device;
    iface->index = index;
    iface->type = type;
    iface->capabilities = capabilities;
    iface->config = (cl_eth_config_t){ SPEED_1000_FULL, ROLE_FOLLOWER, CL_ETH_ANEG_MODE_DISABLED };
    iface->tc10_state = CL_TC10_STATE_NORMAL;
    iface->packet_generator = (cl_packet_generator_config_t){ 0, 0, 0, 1, 0 };
    iface->dcq.sqi_low = 7;
    device->interface_count = (size_t)index + 1;
}

void cl_get_api_version(uint32_t *major, uint32_t *minor, uint32_t *patch)
{
    *major = STUB_API_VERSION_MAJOR;
    *minor = STUB_API_VERSION_MINOR;
    *patch = STUB_API_VERSION_PATCH;
}

cl_status_t cl_format_ean(uint64_t ean, char *buffer, size_t buffer_size)
{
    char digits[32], text[32];
    snprintf(digits, sizeof digits, "%013" PRIu64, (uint64_t)(ean % 10000000000000ULL));
    snprintf(text, sizeof text, "%.2s-%.5s-%.5s-%.1s", digits, digits + 2, digits + 7, digits + 12);
    return copy_string(text, buffer, buffer_size);
}

cl_status_t cl_format_serial_number(uint64_t serial_number, char *buffer, size_t buffer_size)
{
    char text[32];
    snprintf(text, sizeof text, "%" PRIu64, serial_number);
    return copy_string(text, buffer, buffer_size);
}

cl_client_t *cl_client_create(void)
{
    cl_client_t *client = calloc(1, sizeof *client);
    if (client == NULL)
        return NULL;
    cl_device_t *a = &client->devices[0], *b = &client->devices[1];
    *a = (cl_device_t){ .ean = 2000000000015ULL, .serial_number = 10001, .manufacturing_date = 1700000000,
                        .capabilities = CL_DEVICE_CAP_TC10, .name = "Sim T1 Dual", .firmware_version = "3.1.4.812",
                        .bootloader_version = "1.2.0", .pcb_revision = "PCB-A rev 3" };
    init_interface(a, 0, CL_INTERFACE_TYPE_T1, CL_INTERFACE_CAP_ALL);
    init_interface(a, 1, CL_INTERFACE_TYPE_T1, CL_INTERFACE_CAP_ALL);
    *b = (cl_device_t){ .ean = 2000000000022ULL, .serial_number = 10002, .manufacturing_date = 1650000000,
                        .name = "Sim Eth Single", .firmware_version = "2.7.1.95",
                        .bootloader_version = "1.0.4", .pcb_revision = "PCB-B rev 1" };
    init_interface(b, 0, CL_INTERFACE_TYPE_T, 0);
    return client;
}

void cl_client_destroy(cl_client_t *client)
{
    free(client);
}

cl_status_t cl_client_scan_for_devices(cl_client_t *client, cl_device_list_t **device_list)
{
    cl_device_list_t *list = malloc(sizeof *list);
    if (list == NULL)
        return CL_STATUS_INVALID_USAGE;
    list->count = 2;
    list->devices[0] = &client->devices[0];
    list->devices[1] = &client->devices[1];
    *device_list = list;
    return CL_STATUS_SUCCESS;
}

cl_device_t *cl_device_list_find_by_info(uint64_t *ean, uint64_t serial_number, cl_device_list_t *device_list)
{
    for (size_t i = 0; device_list != NULL && i < device_list->count; i++) {
        cl_device_t *device = device_list->devices[i];
        if ((ean == NULL || device->ean == *ean) && device->serial_number == serial_number)
            return device;
    }
    return NULL;
}

void cl_device_list_destroy(cl_device_list_t *device_list)
{
    free(device_list);
}

cl_device_iterator_t *cl_device_iterator_create(cl_device_list_t *device_list)
{
    cl_device_iterator_t *iterator = calloc(1, sizeof *iterator);
    if (iterator != NULL)
        iterator->list = device_list;
    return iterator;
}

cl_device_t *cl_device_iterator_next(cl_device_iterator_t *iterator)
{
    if (iterator->next >= iterator->list->count)
        return NULL;
    return iterator->list->devices[iterator->next++];
}

void cl_device_iterator_destroy(cl_device_iterator_t *iterator)
{
    free(iterator);
}

cl_status_t cl_device_get_interfaces(cl_device_t *device, cl_interface_list_t **interface_list)
{
    cl_interface_list_t *list = calloc(1, sizeof *list);
    if (list == NULL)
        return CL_STATUS_INVALID_USAGE;
    list->count = device->interface_count;
    for (size_t i = 0; i < list->count; i++)
        list->interfaces[i] = &device->interfaces[i];
    *interface_list = list;
    return CL_STATUS_SUCCESS;
}

cl_status_t cl_device_get_name(cl_device_t *device, char *buffer, size_t buffer_size)
{
    return copy_string(device->name, buffer, buffer_size);
}

cl_status_t cl_device_get_nickname(cl_device_t *device, char *buffer, size_t buffer_size)
{
    return copy_string(device->nickname[0] != '\0' ? device->nickname : device->name, buffer, buffer_size);
}

cl_status_t cl_device_set_nickname(cl_device_t *device, const char *name)
{
    return set_nickname(device->nickname, MAX_DEVICE_NICKNAME, name);
}

cl_status_t cl_device_get_firmware_version(cl_device_t *device, char *buffer, size_t buffer_size)
{
    return copy_string(device->firmware_version, buffer, buffer_size);
}

cl_status_t cl_device_get_bootloader_version(cl_device_t *device, char *buffer, size_t buffer_size)
{
    return copy_string(device->bootloader_version, buffer, buffer_size);
}

cl_status_t cl_device_get_pcb_revision(cl_device_t *device, char *buffer, size_t buffer_size)
{
    return copy_string(device->pcb_revision, buffer, buffer_size);
}

cl_status_t cl_device_get_manufacturing_date(cl_device_t *device, uint64_t *timestamp)
{
    *timestamp = device->manufacturing_date;
    return CL_STATUS_SUCCESS;
}

cl_status_t cl_device_get_serial_number(cl_device_t *device, uint64_t *serial_number)
{
    *serial_number = device->serial_number;
    return CL_STATUS_SUCCESS;
}

cl_status_t cl_device_get_ean(cl_device_t *device, uint64_t *ean)
{
    *ean = device->ean;
    return CL_STATUS_SUCCESS;
}

cl_status_t cl_device_identify(cl_device_t *device)
{
    fprintf(stderr, "cl_api stand-in: device %s (S/N %" PRIu64 ") blinks\n", device->name, device->serial_number);
    return CL_STATUS_SUCCESS;
}

cl_status_t cl_device_get_capabilities(cl_device_t *device, uint64_t *capabilities)
{
    *capabilities = device->capabilities;
    return CL_STATUS_SUCCESS;
}

static cl_status_t run_firmware_update(size_t size, cl_firmware_update_callbacks_t *callbacks)
{
    if (callbacks == NULL)
        return CL_STATUS_SUCCESS;
    if (callbacks->update_starting != NULL)
        callbacks->update_starting(callbacks->user_data, size);
    if (callbacks->report_progress != NULL)
        callbacks->report_progress(callbacks->user_data, size);
    if (callbacks->start_finalizing != NULL)
        callbacks->start_finalizing(callbacks->user_data);
    if (callbacks->update_finished != NULL)
        callbacks->update_finished(callbacks->user_data, size == 0 ? CL_UF_STATUS_FIRMWARE_CORRUPT : CL_UF_STATUS_SUCCESS);
    return CL_STATUS_SUCCESS;
}

cl_status_t cl_device_update_firmware_from_blob(cl_device_t *device, char *firmware_blob, size_t size,
                                                cl_firmware_update_callbacks_t *callbacks)
{
    (void)device;
    return run_firmware_update(firmware_blob != NULL ? size : 0, callbacks);
}

cl_status_t cl_device_update_firmware_from_path(cl_device_t *device, char *firmware_path,
                                                cl_firmware_update_callbacks_t *callbacks)
{
    (void)device;
    FILE *file = firmware_path != NULL ? fopen(firmware_path, "rb") : NULL;
    if (file == NULL)
        return CL_STATUS_FILE_OPEN_ERROR;
    char chunk[4096];
    size_t size = 0, n;
    while ((n = fread(chunk, 1, sizeof chunk, file)) > 0)
        size += n;
    bool failed = ferror(file) != 0;
    fclose(file);
    if (failed)
        return CL_STATUS_FILE_OPEN_ERROR;
    return run_firmware_update(size, callbacks);
}

void cl_interface_list_destroy(cl_interface_list_t *interface_list)
{
    free(interface_list);
}

cl_interface_iterator_t *cl_interface_iterator_create(cl_interface_list_t *interface_list)
{
    cl_interface_iterator_t *iterator = calloc(1, sizeof *iterator);
    if (iterator != NULL)
        iterator->list = interface_list;
    return iterator;
}

cl_interface_t *cl_interface_iterator_next(cl_interface_iterator_t *iterator)
{
    if (iterator->next >= iterator->list->count)
        return NULL;
    return iterator->list->interfaces[iterator->next++];
}

void cl_interface_iterator_destroy(cl_interface_iterator_t *iterator)
{
    free(iterator);
}

cl_status_t cl_interface_get_nickname(cl_interface_t *iface, char *buffer, size_t buffer_size)
{
    char text[64];
    if (iface->nickname[0] != '\0')
        return copy_string(iface->nickname, buffer, buffer_size);
    snprintf(text, sizeof text, "%s %d", iface->device->name, iface->index + 1);
    return copy_string(text, buffer, buffer_size);
}

cl_status_t cl_interface_set_nickname(cl_interface_t *iface, const char *name)
{
    return set_nickname(iface->nickname, MAX_INTERFACE_NICKNAME, name);
}

static uint32_t highest_bit(uint32_t mask)
{
    uint32_t bit = 0;
    for (uint32_t b = 1; b != 0 && b <= mask; b <<= 1)
        if (mask & b)
            bit = b;
    return bit;
}

cl_status_t cl_interface_get_status(cl_interface_t *iface, cl_interface_status_t *status)
{
    if (status == NULL || status->struct_size < sizeof *status)
        return CL_STATUS_INVALID_USAGE;
    status->interface_type = iface->type;
    status->eth_interface_status.link_state =
        iface->tc10_state == CL_TC10_STATE_SLEEP ? CL_ETH_LINK_STATE_DOWN : CL_ETH_LINK_STATE_UP;
    status->eth_interface_status.link_speed = highest_bit(iface->config.link_speed);
    status->eth_interface_status.link_role =
        (iface->config.link_role & (ROLE_LEADER | ROLE_LEADER_PREFERRED)) ? ROLE_LEADER : ROLE_FOLLOWER;
    return CL_STATUS_SUCCESS;
}

#define REQUIRE(condition) \
    do { if (!(condition)) return CL_STATUS_OPERATION_NOT_SUPPORTED_BY_INTERFACE; } while (0)

cl_status_t cl_interface_get_tc10_state(cl_interface_t *iface, uint32_t *state)
{
    REQUIRE(iface->capabilities & CL_INTERFACE_CAP_TC10);
    *state = iface->tc10_state;
    return CL_STATUS_SUCCESS;
}

cl_status_t cl_interface_send_tc10_command(cl_interface_t *iface, uint32_t command)
{
    REQUIRE(iface->capabilities & CL_INTERFACE_CAP_TC10);
    if (command == CL_TC10_CMD_SLEEP)
        iface->tc10_state = CL_TC10_STATE_SLEEP;
    else if (command == CL_TC10_CMD_WAKE_UP)
        iface->tc10_state = CL_TC10_STATE_NORMAL;
    else
        return CL_STATUS_INVALID_USAGE;
    return CL_STATUS_SUCCESS;
}

cl_status_t cl_interface_eth_get_config(cl_interface_t *iface, cl_eth_config_t *config)
{
    REQUIRE(iface->type == CL_INTERFACE_TYPE_T1);
    *config = iface->config;
    return CL_STATUS_SUCCESS;
}

cl_status_t cl_interface_eth_set_config(cl_interface_t *iface, cl_eth_config_t config)
{
    REQUIRE(iface->type == CL_INTERFACE_TYPE_T1);
    iface->config = config;
    return CL_STATUS_SUCCESS;
}

cl_status_t cl_interface_eth_get_supported_configs(cl_interface_t *iface, cl_eth_config_t *config)
{
    REQUIRE(iface->type == CL_INTERFACE_TYPE_T1);
    *config = (cl_eth_config_t){ SPEED_100_FULL | SPEED_1000_FULL, ROLE_ALL, CL_ETH_ANEG_MODE_IEEE_ANEG_ENABLED };
    return CL_STATUS_SUCCESS;
}

cl_status_t cl_interface_identify(cl_interface_t *iface)
{
    fprintf(stderr, "cl_api stand-in: interface %d of device %s (S/N %" PRIu64 ") blinks\n",
            iface->index, iface->device->name, iface->device->serial_number);
    return CL_STATUS_SUCCESS;
}

cl_status_t cl_interface_read_dcq(cl_interface_t *iface, cl_dcq_reading_t *reading)
{
    REQUIRE(iface->capabilities & CL_INTERFACE_CAP_DCQ);
    cl_dcq_reading_t *dcq = &iface->dcq;
    bool up = iface->tc10_state != CL_TC10_STATE_SLEEP;
    dcq->sqi = up ? 7 : 0;
    dcq->peak_mse = up ? 3 : 31;
    dcq->mse = up ? 40 : 511;
    if (dcq->sqi < dcq->sqi_low)
        dcq->sqi_low = dcq->sqi;
    if (dcq->peak_mse > dcq->peak_mse_worst)
        dcq->peak_mse_worst = dcq->peak_mse;
    if (dcq->mse > dcq->mse_worst)
        dcq->mse_worst = dcq->mse;
    *reading = *dcq;
    return CL_STATUS_SUCCESS;
}

cl_status_t cl_interface_run_cable_test(cl_interface_t *iface, cl_cable_test_result_t *result)
{
    REQUIRE(iface->capabilities & CL_INTERFACE_CAP_CABLE_TEST);
    *result = (cl_cable_test_result_t){ CL_CT_HARNESS_GOOD, 0 };
    return CL_STATUS_SUCCESS;
}

cl_status_t cl_interface_enable_loopback(cl_interface_t *iface)
{
    REQUIRE(iface->capabilities & CL_INTERFACE_CAP_LOOPBACK);
    iface->loopback = true;
    return CL_STATUS_SUCCESS;
}

cl_status_t cl_interface_disable_loopback(cl_interface_t *iface)
{
    REQUIRE(iface->capabilities & CL_INTERFACE_CAP_LOOPBACK);
    iface->loopback = false;
    return CL_STATUS_SUCCESS;
}

cl_status_t cl_interface_is_loopback_enabled(cl_interface_t *iface, bool *is_enabled)
{
    REQUIRE(iface->capabilities & CL_INTERFACE_CAP_LOOPBACK);
    *is_enabled = iface->loopback;
    return CL_STATUS_SUCCESS;
}

cl_status_t cl_interface_set_packet_generator_config(cl_interface_t *iface, cl_packet_generator_config_t *config)
{
    REQUIRE(iface->capabilities & CL_INTERFACE_CAP_PACKET_GENERATOR);
    iface->packet_generator = *config;
    return CL_STATUS_SUCCESS;
}

cl_status_t cl_interface_get_packet_generator_config(cl_interface_t *iface, cl_packet_generator_config_t *config)
{
    REQUIRE(iface->capabilities & CL_INTERFACE_CAP_PACKET_GENERATOR);
    *config = iface->packet_generator;
    return CL_STATUS_SUCCESS;
}

cl_status_t cl_interface_get_capabilities(cl_interface_t *iface, uint64_t *capabilities)
{
    *capabilities = iface->capabilities;
    return CL_STATUS_SUCCESS;
}
